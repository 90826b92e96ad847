// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum AchievementType
    {
        Build_10Dice,
        Build_15CaptureDiceToWizard,
        Build_50CaptureDiceToWizard,
        Build_50Dice,
        Build_your1stDice,
        Capture_100UniqueMonsters,
        Capture_100monsters,
        Capture_20UniqueMonsters,
        Capture_30monsters,
        Capture_40UniqueMonsters,
        Capture_HeartBeaterMonster,
        Capture_your1stmonster,
        Complete_50Quests,
        Defeat_100inPVP,
        Defeat_10inPVP,
        Defeat_1inPVP,
        Defeat_500inPVP,
        Defeat_50inPVP,
        Kill_200Monsters,
        Level_AnyHeroToLevel1,
        Level_AnyHeroToLevel10,
        Level_AnyHeroToLevel30,
        Level_AnyHeroToLevel50,
        ObtainItem_AttackAPull,
        Release_1Monster,
        Roll_2000DiceDamage,
        Smash_10Dice,
        Smash_1Dice,
        Steal_500TrophyDice,
        Train_MonsterTolvl30,
        Unlock_Hunter,
        Unlock_Ninja,
        Unlock_Wizard,
    }
}
