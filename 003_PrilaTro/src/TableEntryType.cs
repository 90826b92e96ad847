namespace PrilaTro
{
    /// <summary>
    /// The rows of the uncut dice store: dice traded for gold, dice packs bought from the store,
    /// and the monster bargain.
    /// </summary>
    public enum TableEntryType
    {
        Gold_FromUncutDice_Lvl1,
        Gold_FromUncutDice_Lvl2,
        Gold_FromUncutDice_Lvl3,
        Gold_FromUncutDice_Lvl4,
        Gold_FromUncutDice_Lvl5,
        UncutDice_Pack_Lvl1,
        UncutDice_Pack_Lvl2,
        UncutDice_Pack_Lvl3,
        UncutDice_Pack_Lvl4,
        UncutDice_Pack_Lvl5,
        UncutDice_Pack_Lvl6,
        MonsterBargainPack1,
    }
}
