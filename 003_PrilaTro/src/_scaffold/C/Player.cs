// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System;
using System.Collections.Generic;

namespace PrilaTro
{
    public class Player
    {
        public static bool AchievementReached_TrainMonsterToLevel30;
        public void AddOrRemoveCoins(int value) { }
        public static bool ArenaHasBeenRevealed;
        public static int[] BuildingConstructionLevel;
        public int Coins;
        public GameObject CoinsColour;
        public float CoinsStillBeingAdded;
        public static byte[] CompletedLevelsPerArea;
        public static int ConsecutivePVPWins;
        public static void CopyDateTimeArrausBeforeGettingCLoudSave(Player mGame1LocalPlayer) { }
        public static bool[] CostumesPurchased;
        public int[] CurentlyAvailableLevels;
        public DiceShardInventory DiceShardInventory;
        public static void ForceRevallidate(Player localplayer) { }
        public static int GetCurrentVallidatedUncutDiceCount() { return default; }
        public static bool HasUsedCloudSave;
        public int HighestLevelReachedInRiskyTower;
        public static bool IsLoggedInToGameCenterAndKongregate;
        public sbyte[] ItemsCollected_Unassigned;
        public static int LastRecievedLeaderboardTier;
        public static DateTime LastUniqueDay;
        public static float LeaderboardShiftProgress;
        public static int LevelsPlayed;
        public static string Metrics_UID;
        public static List<MonsterHunterMonster> MonsterCatcherMonstersStored;
        public static int[] MonsterCatcher_MonsterIDs_beingHunted_FlipToNegativeForPurchased;
        public static int[] MonsterCatcher_MonstersHuntedSuccessfullySoFar;
        public sbyte[] MonsterStickersCollected;
        public static int MonstersCaught_AllTimeCount;
        public static int MonstersSeen;
        public int[] MonstersSeenOrCaptured;
        public static int NumberOfBuildingPiecesStored;
        public static int PlayerHasPurchasedFirstTimeBuyerPack;
        public static int PlayerTutorialsComplete;
        public static byte Progress_PVP_Tree_Ladder0;
        public static byte Progress_PVP_Tree_Ladder1;
        public static byte Progress_PVP_Tree_Ladder2;
        public static byte Progress_PVP_Tree_Ladder3;
        public bool Refreshed_WithBattleStamina;
        public static void ResetStaticVariablesToDefaults() { }
        public bool ReturnedFromPVPBattle;
        public static int RiskyTowerFlagPosition;
        public static byte[] RiskyTowerFlags_LevelsForEachSpecial;
        public static bool[] RiskyTowerFlags_PerHero_HasDiedInThisTower;
        public static int RiskyTowerMonsterCatcherLevel;
        public static bool RiskyTowerRevealed;
        public static int RiskyTowerRewardCurrency;
        public static void SetUncutDiceVallidator() { }
        public static int ShopItems_CurrentXPMultiplierItemLevel;
        public static bool ShopItems_MonsterCatcherActive;
        public static int ShopItems_MonsterCatcher_UpgradeLevelLevel;
        public static int ShopItems_PheonixUp_UpgradeLevelLevel;
        public static int ShopItems_PhoenixUpItemsStored;
        public static bool ShopItems_XPFocusActive;
        public static bool ShopItems_XPShieldActive;
        public static byte StaminaLifeCount_SinglePlayer;
        public static bool StaminaTutorialComplete;
        public static int StatNumberOfMonstersSetFree_Released;
        public static int Stat_AllTimeDiceBuilt;
        public static int Stat_AllTimeSoftCurrencyCollected;
        public static int Stat_AllTimeSoftCurrencySpent;
        public static int Stat_AllTimeSoftCurrencypurchased;
        public static int Stat_AllTime_MultiplayerGamesLost;
        public static int Stat_AllTime_MultiplayerGamesPlayed;
        public static int Stat_AllTime_MultiplayerGamesWon;
        public static int Stat_AllTime_SinglePlayerGamesLost;
        public static int Stat_AllTime_SinglePlayerGamesPlayed;
        public static int Stat_AllTime_SinglePlayerGamesWon;
        public static int Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer;
        public static int Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers;
        public static int Stat_HighestAttackValue;
        public static int Stat_HighestLevelMonsterTrainedTo;
        public static int Stat_NumSmashDice;
        public static int Stat_NumberOfTimesEnhanced;
        public static int Stat_NumberOfTimesSameMonsterEnhanced;
        public static int Stat_SoftCurrencyPurchased;
        public int Stat_TimesDied;
        public int Stat_TotalDiceRolled;
        public int Stat_TotalEnemiesKilled;
        public static int Stat_TrohyDiceGained;
        public static int Stat_TrophyDceLost;
        public static int Stat_UncutDiceAllTimeSpent;
        public static int Stat_UncutDicePurchasedWithIAP;
        public static int Stat_UniqueDaysLoggedIn;
        public DateTime TimeLastBattleEnded;
        public DateTime TimeSinceLastPVPBattle;
        public string TimeToRefresh_StaminaString;
        public string TimeToRefresh_StaminaString_JustNumber;
        public string TimeToReturnFromBattleFieldString;
        public static int TrophyDiceCount;
        public static bool[] TutorialsCompletedArray;
        public static int UncutDiceCount;
        public static int UniqueMonstersCaught;
        public static byte[] UnlockedLevelsPerArea;
        public static void VallidateStaticVariables() { }
        public Hero[] heroes;
        public PlayerInputMap playerinput;
        public static int stat_total_spent_in_usd;
    }
}
