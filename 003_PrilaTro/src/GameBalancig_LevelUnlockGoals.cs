/*
 * Sets the unlock goal for levels 8, 9 and 10 in five areas: each area pairs one
 * LevelUnlockingCalculator.SpecialLevelType with three counts, and in every area the count rises
 * from level 8 to level 10.
 */
namespace PrilaTro
{
    class GameBalancig_LevelUnlockGoals
    {
        internal static LevelUnlockingCalculator.SpecialLevelType NearbyVillageGoalType = LevelUnlockingCalculator.SpecialLevelType.RollThisManyDice;
        /// <summary>
        /// Counts are in the unit of the goal type above, here dice rolled; level 10 needs five
        /// times the level 8 count.
        /// </summary>
        internal static int NearbyVillageGoal_Level8Count = 10000;
        internal static int NearbyVillageGoal_Level9Count = 20000;
        internal static int NearbyVillageGoal_Level10Count = 50000;

        internal static LevelUnlockingCalculator.SpecialLevelType ValleyOfTheTombsGoalType = LevelUnlockingCalculator.SpecialLevelType.CollectThisManyTrophyDice;
        internal static int ValleyOfTheTombs_Level8Count = 50;
        internal static int ValleyOfTheTombs_Level9Count = 250;
        internal static int ValleyOfTheTombs_Level10Count = 1000;

        internal static LevelUnlockingCalculator.SpecialLevelType CavesOfHotFireGoalType = LevelUnlockingCalculator.SpecialLevelType.CaptureThisManyMonsters;
        internal static int CavesOfHotFire_Level8Count = 100;
        internal static int CavesOfHotFire_Level9Count = 200;
        internal static int CavesOfHotFire_Level10Count = 500;

        internal static LevelUnlockingCalculator.SpecialLevelType ForestOfTreesGoalType = LevelUnlockingCalculator.SpecialLevelType.PlayOnThisManyDifferentDays;
        /// <summary>
        /// Counted in distinct play days, so these are the smallest numbers in the file, with 50
        /// days needed for level 10.
        /// </summary>
        internal static int ForestOfTrees_Level8Count = 10;
        internal static int ForestOfTrees_Level9Count = 20;
        internal static int ForestOfTrees_Level10Count = 50;

        internal static LevelUnlockingCalculator.SpecialLevelType LakeSideGoalType = LevelUnlockingCalculator.SpecialLevelType.CompleteThisManyQuests;
        internal static int LakeSide_Level8Count = 100;
        internal static int LakeSide_Level9Count = 250;
        internal static int LakeSide_Level10Count = 1000;
    }

}
