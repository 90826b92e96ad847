using PrilaTro.WorldMapNewAreaReveal;

namespace PrilaTro
{
    /// <summary>
    /// Opens the story areas and their levels as the player beats them. Each area has ten levels.
    /// The first seven open one after another, each once the one before is beaten; levels 8 to 10
    /// also need the area's goal (GameBalancig_LevelUnlockGoals) met. An area opens once the area
    /// before it has its first seven levels beaten, and is then shown on the map as a new area.
    /// The Arena, the Risky Tower, the daily dungeon and Monster Island are not gated here.
    /// </summary>
    public static class LevelUnlockingCalculator
    {
        public enum SpecialLevelType
        {
            CaptureThisManyMonsters,
            CollectThisManyTrophyDice,
            CompleteThisManyQuests,
            PlayOnThisManyDifferentDays,
            RollThisManyDice,
        }

        internal const int LevelsPerArea = 10;
        /// <summary>
        /// The levels that open without a goal, and what an area needs beaten for the next to open.
        /// </summary>
        internal const int LevelsOpenWithoutAGoal = 7;

        /// <summary>
        /// The story areas are areas 0 to 4; every other zone gives -1.
        /// </summary>
        public static int GetWorldZoneToInt(WorldMapZone worldmapzone)
        {
            return worldmapzone <= WorldMapZone.Lake ? (int)worldmapzone : -1;
        }

        /// <summary>
        /// Opens what the player has reached in the zone, then tells whether it is still locked:
        /// true for a locked zone, as its map icon takes it.
        /// </summary>
        public static bool CheckForAreanUnlocked(WorldMapZone worldmapzone, Player localplayer)
        {
            int Area = GetWorldZoneToInt(worldmapzone);
            if (Area > -1)
            {
                UnlockLevels(Area, localplayer);
            }
            string AreaName, AreaName2;
            return GetAreaUnlocked(out AreaName, out AreaName2, worldmapzone);
        }

        /// <summary>
        /// True (with the texts a locked zone shows) while the zone is locked.
        /// </summary>
        public static bool GetAreaUnlocked(out string AreaName, out string AreaName2, WorldMapZone worldmapzone)
        {
            GetLockedAreaStrings(out AreaName, out AreaName2, worldmapzone);
            int Area = GetWorldZoneToInt(worldmapzone);
            return Area > -1 && Player.UnlockedLevelsPerArea[Area] == 0;
        }

        public static void GetLockedAreaStrings(out string AreaName, out string AreaName2, WorldMapZone worldmapzone)
        {
            AreaName = AllGameText.LevelUnlockCalc_Locked;
            AreaName2 = AllGameText.LevelUnlockCalc_CompletePreviousLevels;
        }

        /// <summary>
        /// Whether the zone has an open level not beaten yet; with UnlockFirst, levels whose goal
        /// has now been met are opened before looking.
        /// </summary>
        public static bool DoesThisZoneHaveANewLevel(bool UnlockFirst, WorldMapZone worldmapzone, Player localplayer)
        {
            int Area = GetWorldZoneToInt(worldmapzone);
            if (Area == -1)
            {
                return false;
            }
            if (UnlockFirst)
            {
                UnlockLevels(Area, localplayer);
            }
            return Player.UnlockedLevelsPerArea[Area] > Player.CompletedLevelsPerArea[Area];
        }

        /// <summary>
        /// Opens the area once the area before it has its first seven levels beaten, then every
        /// level up to the one after the last beaten that is free or has its goal met.
        /// </summary>
        static void UnlockLevels(int Area, Player localplayer)
        {
            if (Player.UnlockedLevelsPerArea[Area] == 0)
            {
                if (Area == 0 || Player.CompletedLevelsPerArea[Area - 1] < LevelsOpenWithoutAGoal)
                {
                    return;
                }
                Player.UnlockedLevelsPerArea[Area] = 1;
                // The reveal numbers the areas past the Caves of Hot Fire one higher.
                WorldMapReveal.AreaUnlocked = Area < 3 ? Area : Area + 1;
                WorldMapReveal.ShowingNewAreaUnlocked = true;
            }

            int NextLevel = Player.UnlockedLevelsPerArea[Area] + 1;
            while (NextLevel <= Player.CompletedLevelsPerArea[Area] + 1 && NextLevel <= LevelsPerArea
                && (NextLevel <= LevelsOpenWithoutAGoal || IsGoalMet(Area, NextLevel, localplayer)))
            {
                Player.UnlockedLevelsPerArea[Area] = (byte)NextLevel;
                NextLevel++;
            }
        }

        /// <summary>
        /// Whether the player has reached the count the area's goal sets for level 8, 9 or 10.
        /// </summary>
        internal static bool IsGoalMet(int Area, int Level, Player localplayer)
        {
            SpecialLevelType GoalType;
            int[] Counts;
            switch (Area)
            {
                case 0:
                    GoalType = GameBalancig_LevelUnlockGoals.NearbyVillageGoalType;
                    Counts = new int[] { GameBalancig_LevelUnlockGoals.NearbyVillageGoal_Level8Count, GameBalancig_LevelUnlockGoals.NearbyVillageGoal_Level9Count, GameBalancig_LevelUnlockGoals.NearbyVillageGoal_Level10Count };
                    break;
                case 1:
                    GoalType = GameBalancig_LevelUnlockGoals.ValleyOfTheTombsGoalType;
                    Counts = new int[] { GameBalancig_LevelUnlockGoals.ValleyOfTheTombs_Level8Count, GameBalancig_LevelUnlockGoals.ValleyOfTheTombs_Level9Count, GameBalancig_LevelUnlockGoals.ValleyOfTheTombs_Level10Count };
                    break;
                case 2:
                    GoalType = GameBalancig_LevelUnlockGoals.CavesOfHotFireGoalType;
                    Counts = new int[] { GameBalancig_LevelUnlockGoals.CavesOfHotFire_Level8Count, GameBalancig_LevelUnlockGoals.CavesOfHotFire_Level9Count, GameBalancig_LevelUnlockGoals.CavesOfHotFire_Level10Count };
                    break;
                case 3:
                    GoalType = GameBalancig_LevelUnlockGoals.ForestOfTreesGoalType;
                    Counts = new int[] { GameBalancig_LevelUnlockGoals.ForestOfTrees_Level8Count, GameBalancig_LevelUnlockGoals.ForestOfTrees_Level9Count, GameBalancig_LevelUnlockGoals.ForestOfTrees_Level10Count };
                    break;
                default:
                    GoalType = GameBalancig_LevelUnlockGoals.LakeSideGoalType;
                    Counts = new int[] { GameBalancig_LevelUnlockGoals.LakeSide_Level8Count, GameBalancig_LevelUnlockGoals.LakeSide_Level9Count, GameBalancig_LevelUnlockGoals.LakeSide_Level10Count };
                    break;
            }
            return GetGoalProgress(GoalType, localplayer) >= Counts[Level - LevelsOpenWithoutAGoal - 1];
        }

        static int GetGoalProgress(SpecialLevelType GoalType, Player localplayer)
        {
            switch (GoalType)
            {
                case SpecialLevelType.RollThisManyDice: return localplayer.Stat_TotalDiceRolled;
                case SpecialLevelType.CollectThisManyTrophyDice: return Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers;
                case SpecialLevelType.CaptureThisManyMonsters: return Player.MonstersCaught_AllTimeCount;
                case SpecialLevelType.PlayOnThisManyDifferentDays: return Player.Stat_UniqueDaysLoggedIn;
                default: return Player.Stat_QuestsCompleted;
            }
        }
    }
}
