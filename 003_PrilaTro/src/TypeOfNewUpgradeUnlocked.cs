namespace PrilaTro
{
    /// <summary>
    /// What a results-screen shortcut button leads to: a new slot or plan unlocked now, or only a
    /// slot a few levels away.
    /// </summary>
    public enum TypeOfNewUpgradeUnlocked
    {
        NeartoUnlockingOnly,
        NewDicePlans,
        NewHeroDiceSlots,
        NewMonsterSlot,
    }
}
