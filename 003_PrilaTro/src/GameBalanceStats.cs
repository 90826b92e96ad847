/*
 * Holds game-balance tuning values as internal static fields; none is const or readonly, so any
 * code in the assembly can change them at runtime and later readers see the new value.
 */
namespace PrilaTro
{
    class GameBalanceStats
    {
        internal static int Wizardunlockedafterbeatingthismanylevels = 50;

        internal static float BaseLevelValue = 25;
        internal static float HeroNotRefreshedStaminaXPModifier = 0.5f;
        internal static float LevelMultiplier = 1.35f;
        internal static float LevelMultiplierOverrTimeTarget = 60f;
        internal static float MonsterLevelXPMultiplierBonus = 1.1f;
        internal static float LowLevelMonsterXPBonus = 0.3f;
        internal static float RiskyTowerAdditionalXPMultiplierBonus = 1.8f;
        internal static int CryoFreezeCostInCryo = 3;
        internal static int CryoFreezeCostInGame = 5;
        internal static int CostumeCost = 10;

        internal static int LevelFromValleyOfTombsWhereFreePheonixUpsEnd = 2;

        /// <summary>
        /// Three tiered XP bonus multipliers that grow with the tier number, from 1.5 through 2.0
        /// to 3.0.
        /// </summary>
        internal static float XPBonusL1 = 1.5f;
        internal static float XPBonusL2 = 2.0f;
        internal static float XPBonusL3 = 3.0f;

        /// <summary>
        /// Stored as a byte, so the ration cap can only range from 0 to 255.
        /// </summary>
        internal static byte MaxRationsPerHero = 2;

        /// <summary>
        /// Flat XP amounts are ints while the multipliers around them are floats, so any expression
        /// that multiplies the two is evaluated in float.
        /// </summary>
        internal static int XPForAKill = 4;
        internal static int XPForAttack = 1;
        internal static int XPPerRoomAddedAtEnd = 2;
        internal static int XPForFinishingALevel = 45;
        internal static float PVP_XPMultiplier = 0.5f;

        internal static int ForcedXPForFinishingFirstLevel = 50;

        internal static int ChanceOfMidBattleLootDrop = 8000;
        internal static int LootDropForcedDropValue = 20;

        internal static int MultiLootDropUncutDiceShardsMin = 3;
        internal static int MultiLootDropUncutDiceShardsMax = 6;

        internal static int UncutDiceWonFromRankingUpInQuests = 10;

        internal static int MaxCoinDropOnKill = 50;

        internal static float ItemLifeTimeLultiplier = 2.0f;


        internal static int TimeForStmainaRegen = 12;
        internal static int TimeForReturningFromPVPBattle = 10;
        internal static int ExpiryTimeForPVPBalle_InHours = 24;
        internal static float MaxPercentageOfTropyDiceThatCanBeLostInMultiPlayer = 0.5f;
        /// <summary>
        /// Also a byte, which limits stamina lives to 0 through 255.
        /// </summary>
        internal static byte StaminaLives = 5;
        internal static int DefenceDice_ValuePerCaptureDice = 4;
        internal static int PVP_UpgradeTreeTrophyDiceCostPerTeir = 50;

    }

}
