namespace PrilaTro
{
    /// <summary>
    /// Indexes AchievementValidator's 33 goals; the order is the one of its targets and of the
    /// achievement texts (Achievement001 is Level_AnyHeroToLevel1, Achievement033 is
    /// Steal_500TrophyDice).
    /// </summary>
    public enum AchievementType
    {
        Level_AnyHeroToLevel1,
        Level_AnyHeroToLevel10,
        Level_AnyHeroToLevel30,
        Level_AnyHeroToLevel50,
        Capture_your1stmonster,
        Capture_30monsters,
        Capture_100monsters,
        Capture_20UniqueMonsters,
        Capture_40UniqueMonsters,
        Capture_100UniqueMonsters,
        Release_1Monster,
        Build_your1stDice,
        Build_10Dice,
        Build_50Dice,
        Unlock_Wizard,
        Unlock_Ninja,
        Unlock_Hunter,
        ObtainItem_AttackAPull,
        Smash_1Dice,
        Smash_10Dice,
        Build_15CaptureDiceToWizard,
        Build_50CaptureDiceToWizard,
        Complete_50Quests,
        Kill_200Monsters,
        Capture_HeartBeaterMonster,
        Roll_2000DiceDamage,
        Train_MonsterTolvl30,
        Defeat_1inPVP,
        Defeat_10inPVP,
        Defeat_50inPVP,
        Defeat_100inPVP,
        Defeat_500inPVP,
        Steal_500TrophyDice,
    }
}
