/*
 * Kinds of monster slot icon: active or back-up, each empty, full or locked, plus a premium
 * back-up slot.
 */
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
