using System;
using System.Collections.Generic;

namespace PrilaTro
{
    /// <summary>
    /// The player's state, as the save versions read and write it field by field: the statics
    /// hold the progress and stats kept for the whole game (ResetStaticVariablesToDefaults puts
    /// them back to a new game's), the instance the heroes, coins, shards, items and monsters seen.
    /// Levels go by area (area 0 to 4): CompletedLevelsPerArea counts the levels beaten, and
    /// UnlockedLevelsPerArea the levels open (LevelUnlockingCalculator opens them).
    /// </summary>
    public class Player
    {
        #region Progress
        public static byte[] CompletedLevelsPerArea;
        public static byte[] UnlockedLevelsPerArea;
        public static int LevelsPlayed;
        public static int[] BuildingConstructionLevel;
        public static int NumberOfBuildingPiecesStored;
        public static bool[] CostumesPurchased;
        public static bool[] TutorialsCompletedArray;
        public static int PlayerTutorialsComplete;
        public static bool StaminaTutorialComplete;
        public static byte StaminaLifeCount_SinglePlayer;
        public static bool ArenaHasBeenRevealed;
        public static bool RiskyTowerRevealed;
        public static int RiskyTowerMonsterCatcherLevel;
        public static int RiskyTowerRewardCurrency;
        public static int RiskyTowerFlagPosition;
        public static bool[] RiskyTowerFlags_PerHero_HasDiedInThisTower;
        public static byte[] RiskyTowerFlags_LevelsForEachSpecial;
        public static List<MonsterHunterMonster> MonsterCatcherMonstersStored;
        public static int[] MonsterCatcher_MonsterIDs_beingHunted_FlipToNegativeForPurchased;
        public static int[] MonsterCatcher_MonstersHuntedSuccessfullySoFar;
        public static int PlayerHasPurchasedFirstTimeBuyerPack;
        public static bool AchievementReached_TrainMonsterToLevel30;
        #endregion

        #region Currencies and shop items
        /// <summary>
        /// Uncut dice, the bought currency; UncutDiceVallidator keeps a second, masked copy of the
        /// count (see SetUncutDiceVallidator).
        /// </summary>
        public static int UncutDiceCount;
        public static int UncutDiceVallidator;
        public static int TrophyDiceCount;
        public static int ShopItems_PhoenixUpItemsStored;
        public static int ShopItems_PheonixUp_UpgradeLevelLevel;
        public static int ShopItems_MonsterCatcher_UpgradeLevelLevel;
        public static bool ShopItems_MonsterCatcherActive;
        public static int ShopItems_CurrentXPMultiplierItemLevel;
        public static bool ShopItems_XPFocusActive;
        public static bool ShopItems_XPShieldActive;
        #endregion

        #region PVP and sign-in
        public static byte Progress_PVP_Tree_Ladder0;
        public static byte Progress_PVP_Tree_Ladder1;
        public static byte Progress_PVP_Tree_Ladder2;
        public static byte Progress_PVP_Tree_Ladder3;
        public static int ConsecutivePVPWins;
        public static int LastRecievedLeaderboardTier;
        public static float LeaderboardShiftProgress;
        public static bool HasUsedCloudSave;
        public static bool IsLoggedInToGameCenterAndKongregate;
        public static string Metrics_UID;
        /// <summary>
        /// The player's battle timers as they were before a cloud save was downloaded over them.
        /// </summary>
        public static DateTime[] DateTimesBeforeCloudSave;
        #endregion

        #region Stats
        public static DateTime LastUniqueDay;
        public static int Stat_UniqueDaysLoggedIn;
        /// <summary>
        /// Counted from the game's player's MonstersSeenOrCaptured whenever read: the monsters seen, and the kinds ever caught.
        /// </summary>
        public static int MonstersSeen => Array.FindAll(GlobalInstances.GameInstance.localplayer.MonstersSeenOrCaptured, s => s >= -1).Length;
        public static int MonstersCaught_AllTimeCount;
        public static int UniqueMonstersCaught => Array.FindAll(GlobalInstances.GameInstance.localplayer.MonstersSeenOrCaptured, s => s >= 0).Length;
        public static int StatNumberOfMonstersSetFree_Released;
        public static int Stat_HighestAttackValue;
        public static int Stat_HighestLevelMonsterTrainedTo;
        public static int Stat_AllTimeDiceBuilt;
        public static int Stat_NumSmashDice;
        public static int Stat_NumberOfTimesEnhanced;
        public static int Stat_NumberOfTimesSameMonsterEnhanced;
        public static int Stat_AllTimeSoftCurrencyCollected;
        public static int Stat_AllTimeSoftCurrencySpent;
        public static int Stat_AllTimeSoftCurrencypurchased;
        public static int Stat_SoftCurrencyPurchased;
        public static int Stat_UncutDicePurchasedWithIAP;
        public static int Stat_UncutDiceAllTimeSpent;
        public static int stat_total_spent_in_usd;
        public static int Stat_AllTime_SinglePlayerGamesPlayed;
        public static int Stat_AllTime_SinglePlayerGamesWon;
        public static int Stat_AllTime_SinglePlayerGamesLost;
        public static int Stat_AllTime_MultiplayerGamesPlayed;
        public static int Stat_AllTime_MultiplayerGamesWon;
        public static int Stat_AllTime_MultiplayerGamesLost;
        public static int Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer;
        public static int Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers;
        public static int Stat_TrohyDiceGained;
        public static int Stat_TrophyDceLost;
        /// <summary>
        /// The goal of the Lake's last levels counts these.
        /// </summary>
        public static int Stat_QuestsCompleted;
        #endregion

        /// <summary>
        /// The town's buildings, the costumes and the tower specials that the arrays hold one entry
        /// for; a save stores each array at its length.
        /// </summary>
        const int NumberOfBuildings = 34;
        const int NumberOfCostumes = 7;
        const int NumberOfMonstersHunted = 5;
        const int NumberOfAreas = 5;

        /// <summary>
        /// The mask UncutDiceVallidator keeps the count under.
        /// </summary>
        const int VallidatorMask = 0x5A3C96E1;

        public Hero[] heroes;
        public PlayerInputMap playerinput;

        public int Coins;
        public float CoinsStillBeingAdded;
        public GameObject CoinsColour;
        public DiceShardInventory DiceShardInventory;
        /// <summary>
        /// Per item ID: -1 never found, 0 found but none held, more the number held and not given
        /// to a character.
        /// </summary>
        public sbyte[] ItemsCollected_Unassigned;
        /// <summary>
        /// Per monster: -2 never seen, -1 seen, 0 and up the number caught (CapturedState).
        /// </summary>
        public int[] MonstersSeenOrCaptured;
        /// <summary>
        /// Per monster's sticker: -1 never seen, else the number collected.
        /// </summary>
        public sbyte[] MonsterStickersCollected;
        public int[] CurentlyAvailableLevels;
        public int HighestLevelReachedInRiskyTower;

        public DateTime TimeLastBattleEnded;
        public DateTime TimeSinceLastPVPBattle;
        public bool Refreshed_WithBattleStamina = true;
        public bool ReturnedFromPVPBattle = true;
        public string TimeToRefresh_StaminaString = "";
        public string TimeToRefresh_StaminaString_JustNumber = "";
        public string TimeToReturnFromBattleFieldString = "";

        public int Stat_TotalEnemiesKilled;
        public int Stat_TotalDiceRolled;
        public int Stat_TimesDied;

        /// <summary>
        /// A player as a new game starts: one hero of each kind, the first of them unlocked,
        /// nothing seen, found or collected. HeroData, MonsterData and ItemArray must be set up.
        /// </summary>
        public Player()
        {
            heroes = new Hero[HeroData.herodataarray.Length];
            for (int i = 0; i < heroes.Length; i++)
            {
                heroes[i] = new Hero(i);
            }
            heroes[0].IsUnlocked = true;
            heroes[0].Selected = true;

            playerinput = new PlayerInputMap();
            CoinsColour = new GameObject();
            CoinsColour.SetAllColours(1f, 0.85f, 0.1f);
            DiceShardInventory = new DiceShardInventory();

            ItemsCollected_Unassigned = NewFilledArray<sbyte>(ItemArray.itemsArray.Length, -1);
            MonstersSeenOrCaptured = NewFilledArray(MonsterData.monstersdataobjects.Length, (int)CapturedState.NotSeen);
            MonsterStickersCollected = NewFilledArray<sbyte>(MonsterData.monstersdataobjects.Length, -1);
            CurentlyAvailableLevels = new int[15];
        }

        static T[] NewFilledArray<T>(int Length, T Value)
        {
            T[] array = new T[Length];
            Array.Fill(array, Value);
            return array;
        }

        /// <summary>
        /// Coins come in and go out through here, so the all-time stats follow them.
        /// </summary>
        public void AddOrRemoveCoins(int value)
        {
            Coins += value;
            if (value > 0)
            {
                Stat_AllTimeSoftCurrencyCollected += value;
            }
            else
            {
                Stat_AllTimeSoftCurrencySpent -= value;
            }
        }

        /// <summary>
        /// Everything the statics hold, as a new game starts: area 0's first level open and
        /// nothing else, no currencies or stats, a full set of stamina lives.
        /// </summary>
        public static void ResetStaticVariablesToDefaults()
        {
            CompletedLevelsPerArea = new byte[NumberOfAreas];
            UnlockedLevelsPerArea = new byte[NumberOfAreas];
            UnlockedLevelsPerArea[0] = 1;
            LevelsPlayed = 0;
            BuildingConstructionLevel = new int[NumberOfBuildings];
            NumberOfBuildingPiecesStored = 0;
            CostumesPurchased = new bool[NumberOfCostumes];
            TutorialsCompletedArray = new bool[Enum.GetValues<TutorialType>().Length];
            PlayerTutorialsComplete = 0;
            StaminaTutorialComplete = false;
            StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
            ArenaHasBeenRevealed = false;
            RiskyTowerRevealed = false;
            RiskyTowerMonsterCatcherLevel = 0;
            RiskyTowerRewardCurrency = 0;
            RiskyTowerFlagPosition = 0;
            RiskyTowerFlags_PerHero_HasDiedInThisTower = new bool[Game1.TotalNumberOfHeroes];
            RiskyTowerFlags_LevelsForEachSpecial = new byte[0];
            MonsterCatcherMonstersStored = new List<MonsterHunterMonster>();
            MonsterCatcher_MonsterIDs_beingHunted_FlipToNegativeForPurchased = new int[NumberOfMonstersHunted];
            MonsterCatcher_MonstersHuntedSuccessfullySoFar = new int[NumberOfMonstersHunted];
            PlayerHasPurchasedFirstTimeBuyerPack = 0;
            AchievementReached_TrainMonsterToLevel30 = false;

            UncutDiceCount = 0;
            SetUncutDiceVallidator();
            TrophyDiceCount = 0;
            ShopItems_PhoenixUpItemsStored = 0;
            ShopItems_PheonixUp_UpgradeLevelLevel = 0;
            ShopItems_MonsterCatcher_UpgradeLevelLevel = 0;
            ShopItems_MonsterCatcherActive = false;
            ShopItems_CurrentXPMultiplierItemLevel = 0;
            ShopItems_XPFocusActive = false;
            ShopItems_XPShieldActive = false;

            Progress_PVP_Tree_Ladder0 = 0;
            Progress_PVP_Tree_Ladder1 = 0;
            Progress_PVP_Tree_Ladder2 = 0;
            Progress_PVP_Tree_Ladder3 = 0;
            ConsecutivePVPWins = 0;
            LastRecievedLeaderboardTier = 0;
            LeaderboardShiftProgress = 0f;
            HasUsedCloudSave = false;
            IsLoggedInToGameCenterAndKongregate = false;
            Metrics_UID = "";
            DateTimesBeforeCloudSave = null;

            LastUniqueDay = DateTime.MinValue;
            Stat_UniqueDaysLoggedIn = 0;
            MonstersCaught_AllTimeCount = 0;
            StatNumberOfMonstersSetFree_Released = 0;
            Stat_HighestAttackValue = 0;
            Stat_HighestLevelMonsterTrainedTo = 0;
            Stat_AllTimeDiceBuilt = 0;
            Stat_NumSmashDice = 0;
            Stat_NumberOfTimesEnhanced = 0;
            Stat_NumberOfTimesSameMonsterEnhanced = 0;
            Stat_AllTimeSoftCurrencyCollected = 0;
            Stat_AllTimeSoftCurrencySpent = 0;
            Stat_AllTimeSoftCurrencypurchased = 0;
            Stat_SoftCurrencyPurchased = 0;
            Stat_UncutDicePurchasedWithIAP = 0;
            Stat_UncutDiceAllTimeSpent = 0;
            stat_total_spent_in_usd = 0;
            Stat_AllTime_SinglePlayerGamesPlayed = 0;
            Stat_AllTime_SinglePlayerGamesWon = 0;
            Stat_AllTime_SinglePlayerGamesLost = 0;
            Stat_AllTime_MultiplayerGamesPlayed = 0;
            Stat_AllTime_MultiplayerGamesWon = 0;
            Stat_AllTime_MultiplayerGamesLost = 0;
            Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer = 0;
            Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers = 0;
            Stat_TrohyDiceGained = 0;
            Stat_TrophyDceLost = 0;
            Stat_QuestsCompleted = 0;
        }

        #region Uncut dice vallidator
        /// <summary>
        /// Stamps the validator with the uncut dice count as it is now; every change the game
        /// makes to the count is followed by this.
        /// </summary>
        public static void SetUncutDiceVallidator()
        {
            UncutDiceVallidator = UncutDiceCount ^ VallidatorMask;
        }

        /// <summary>
        /// The uncut dice count the validator vouches for.
        /// </summary>
        public static int GetCurrentVallidatedUncutDiceCount()
        {
            return UncutDiceVallidator ^ VallidatorMask;
        }

        /// <summary>
        /// After a load: an uncut dice count that its validator does not vouch for was changed
        /// outside the game, and goes back to the vouched count.
        /// </summary>
        public static void VallidateStaticVariables()
        {
            if (UncutDiceCount != GetCurrentVallidatedUncutDiceCount())
            {
                UncutDiceCount = GetCurrentVallidatedUncutDiceCount();
            }
        }

        /// <summary>
        /// Saves from before validators were checked (older than 1157): what they loaded is taken
        /// as it is, and the validator stamped from it.
        /// </summary>
        public static void ForceRevallidate(Player localplayer)
        {
            SetUncutDiceVallidator();
        }
        #endregion

        /// <summary>
        /// Keeps the player's battle timers before a cloud save is downloaded over them.
        /// </summary>
        public static void CopyDateTimeArrausBeforeGettingCLoudSave(Player mGame1LocalPlayer)
        {
            DateTimesBeforeCloudSave = new DateTime[] { mGame1LocalPlayer.TimeLastBattleEnded, mGame1LocalPlayer.TimeSinceLastPVPBattle };
        }
    }
}
