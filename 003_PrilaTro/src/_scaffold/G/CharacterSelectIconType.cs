// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum CharacterSelectIconType
    {
        BackUpMonsterSlotPremium,
        BackUpMonster_Empty,
        BackUpMonster_Full,
        BackUpMonster_Locked,
        MonsterSlotActiveEmpty,
        MonsterSlotActiveFull,
        MonsterSlotActiveLocked,
    }
}
