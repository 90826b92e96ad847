// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum TableEntryType
    {
        Gold_FromUncutDice_Lvl1,
        Gold_FromUncutDice_Lvl2,
        Gold_FromUncutDice_Lvl3,
        Gold_FromUncutDice_Lvl4,
        Gold_FromUncutDice_Lvl5,
        MonsterBargainPack1,
        UncutDice_Pack_Lvl1,
        UncutDice_Pack_Lvl2,
        UncutDice_Pack_Lvl3,
        UncutDice_Pack_Lvl4,
        UncutDice_Pack_Lvl5,
        UncutDice_Pack_Lvl6,
    }
}
