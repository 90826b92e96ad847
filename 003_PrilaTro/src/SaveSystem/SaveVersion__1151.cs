/*
 * Restores a player's whole state from a binary save stream read in one fixed order. Shared helper
 * loaders for the account and progress blocks come first, then stamina and timers, then a block
 * for each hero including every pet monster, then level progress, coins, volumes, revenge battles
 * and the first-time-buyer flag. Nothing in the stream is tagged, so each read depends on every
 * earlier read having consumed exactly the bytes that were written. Static Player fields and Game1
 * settings are set as well as the passed player, and the feature flags are set only after
 * everything has been read.
 */
using System;
using System.IO;

namespace PrilaTro.SaveSystem
{
    class SaveVersion__1151
    {
        /// <summary>
        /// The number of heroes and the lengths of the sDiceStatus, party-index, pet and per-area
        /// arrays come from the already-built player, so they must match the counts in the saved
        /// data. The cloud-save flag is passed only to the sign-in and player ID loaders.
        /// </summary>
        public static void LoadVersion1151(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false, int FileToRead = 0 )
        {
         
            StaticSaveFunctions.LoadUncutDiceCount(reader, localplayer);
            StaticSaveFunctions.LoadDateTime(reader, localplayer);
            StaticSaveFunctions.LoadSignInType(reader, localplayer, calledFromCloudSave);
            StaticSaveFunctions.LoadPlayerID(reader, localplayer, calledFromCloudSave);
            StaticSaveFunctions.LoadMetrics_UIDAndQuestData(reader, localplayer);
            StaticSaveFunctions.LoadDailyDungeonString(reader, localplayer);
            StaticSaveFunctions.LoadDataForMonsterCatcherAndBuldingsDepricated(reader, localplayer);
            StaticSaveFunctions.LoadMonsterSeenOrCaptured(reader, localplayer);
            StaticSaveFunctions.LoadDiceShardInventory(reader, localplayer);
            StaticSaveFunctions.LoadStatsDepricated(reader, localplayer);
            StaticSaveFunctions.LoadPlayerTutorialProgres(reader, localplayer);
            StaticSaveFunctions.LoadMonsterHunterPredictions(reader, localplayer);

            // The byte is read even when stamina is disabled, so the stream stays aligned; it is
            // then overwritten with the fixed stamina life count.
            Player.StaminaLifeCount_SinglePlayer = reader.ReadByte();
            if (Game1.g_isStaminaEnabled == false)
            {
                Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
            }

            // Both times are stored as 64-bit values in DateTime binary form.
            localplayer.TimeLastBattleEnded = DateTime.FromBinary(reader.ReadInt64());
            localplayer.TimeSinceLastPVPBattle = DateTime.FromBinary(reader.ReadInt64());

            Player.RiskyTowerMonsterCatcherLevel = reader.ReadInt32();
            Player.RiskyTowerRewardCurrency = reader.ReadInt32();

            for (int i = 0; i < localplayer.heroes.Length; i++)
            {
                localplayer.heroes[i].RiskyTowerProgress = reader.ReadInt32();
                localplayer.heroes[i].AdventureProgress = reader.ReadInt32();
                localplayer.heroes[i].AdventureRewards = reader.ReadInt32();
                localplayer.heroes[i].AdventureRewardCurrency  = reader.ReadInt32();
                localplayer.heroes[i].skin_Appearance = reader.ReadByte();
                localplayer.heroes[i].battledata.CaptureDice = reader.ReadInt32();
                localplayer.heroes[i].PremiumMonsterSlotsPurchased = reader.ReadInt32();

                // Each colour component is stored as a double and narrowed to float. The vector is
                // recreated first, then filled in X, Y, Z order.
                localplayer.heroes[i].battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
                localplayer.heroes[i].battledata.SecondaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[i].battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[i].battledata.SecondaryColour.Z = (float)reader.ReadDouble();

                localplayer.heroes[i].TertiaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
                localplayer.heroes[i].TertiaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[i].TertiaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[i].TertiaryColour.Z = (float)reader.ReadDouble();

                localplayer.heroes[i].IsUnlocked = reader.ReadBoolean();

                // The hero's ActiveDiceList is filled in place, so it must already hold four
                // entries. Pet lists below are allocated fresh.
                for (int n = 0; n < 4; n++)
                {
                    localplayer.heroes[i].battledata.ActiveDiceList[n] = (DiceType)reader.ReadInt32();
                }

                // Each hero dice status record is two ints; each pet record below is four.
                for (int n = 0; n < localplayer.heroes[i].battledata.sDiceStatus.Length; n++)
                {
                    localplayer.heroes[i].battledata.sDiceStatus[n].dicestatus = (DiceStatus)reader.ReadInt32();
                    localplayer.heroes[i].battledata.sDiceStatus[n].SlotAssignedTo = reader.ReadInt32();
                }

                for (int n = 0; n < 4; n++)
                {
                    localplayer.heroes[i].battledata.itemsheld.items[n].ItemID = reader.ReadInt32();
                    // SetUpItem runs right after each ID is read, so the item reflects the loaded
                    // ID.
                    localplayer.heroes[i].battledata.itemsheld.items[n].SetUpItem();
                }

                localplayer.heroes[i].battledata.CurrentXPLevel = reader.ReadInt32();
                localplayer.heroes[i].battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();
                localplayer.heroes[i].battledata.NumberOfUnlockedDice = reader.ReadInt32();
                localplayer.heroes[i].battledata.MaxHealth = reader.ReadInt32();
                // The health bar is rebuilt from the MaxHealth just loaded, so this must come
                // after that read.
                localplayer.heroes[i].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[i].battledata.MaxHealth);

                localplayer.heroes[i].Stat_DiceRolled = reader.ReadInt32();
                localplayer.heroes[i].Stat_EnemiesKilled = reader.ReadInt32();
                localplayer.heroes[i].Stat_EnemiesCaptured = reader.ReadInt32();
                localplayer.heroes[i].Stat_MultiplayerBattles = reader.ReadInt32();
                localplayer.heroes[i].Stat_RollingRoundsCompleted = reader.ReadInt32();
                localplayer.heroes[i].Stat_TotalATtackPointsRolled = reader.ReadInt32();

                // CalculateStats runs once this hero's level, dice, items and stat counters are
                // loaded, but before its pet monsters are read.
                localplayer.heroes[i].CalculateStats();

                for (int n = 0; n < localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters.Length; n++)
                {
                    localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters[n] = reader.ReadInt32();
                }

                for (int n = 0; n < localplayer.heroes[i].PetMonsters.Length; n++)
                {
                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.MonsterGrowthScale = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.CaptureDice = reader.ReadInt32();

                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.SecondaryColour.X = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.SecondaryColour.Z = (float)reader.ReadDouble();

                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.CurrentXPLevel = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();

                    localplayer.heroes[i].PetMonsters[n].MonsterID = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[n].MaxHealth = reader.ReadInt32();

                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.NumberOfUnlockedDice = reader.ReadInt32();

                    localplayer.heroes[i].PetMonsters[n].petmonster.battledata.ActiveDiceList = new DiceType[4];

                    for (int q = 0; q < 4; q++)
                    {
                        localplayer.heroes[i].PetMonsters[n].petmonster.battledata.ActiveDiceList[q] = (DiceType)reader.ReadInt32();
                    }


                    for (int q = 0; q < localplayer.heroes[i].PetMonsters[n].petmonster.battledata.sDiceStatus.Length; q++)
                    {
                        localplayer.heroes[i].PetMonsters[n].petmonster.battledata.sDiceStatus[q].dicestatus = (DiceStatus)reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[n].petmonster.battledata.sDiceStatus[q].SlotAssignedTo = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[n].petmonster.battledata.sDiceStatus[q].DiceLevel = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[n].petmonster.battledata.sDiceStatus[q].DiceXP_ThisLevel = reader.ReadInt32();
                    }

                    for (int q = 0; q < 4; q++)
                    {
                        localplayer.heroes[i].PetMonsters[n].petmonster.battledata.itemsheld.items[q].ItemID = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[n].petmonster.battledata.itemsheld.items[q].SetUpItem();
                    }

                    localplayer.heroes[i].PetMonsters[n].petmonster.Rank_WorstZero_S5 = reader.ReadInt32();

                    // A MonsterID of -1 marks an empty pet slot. Its fields have still been read
                    // to keep the stream aligned, but it is not set up and its battle MaxHealth is
                    // set to 0.
                    if (localplayer.heroes[i].PetMonsters[n].MonsterID != -1)
                    {
                        //SetMonstersUpAfterDataLoad
                        localplayer.heroes[i].PetMonsters[n].SetMonstersUpAfterDataLoad();
                    }
                    else
                    {
                        localplayer.heroes[i].PetMonsters[n].petmonster.battledata.MaxHealth = 0;
                    }
                }

                // Unlock setup runs last for each hero, after all of its pets are loaded.
                localplayer.heroes[i].SetUpUnlocksAfterLoad();
            }

            Player.LevelsPlayed = reader.ReadInt32();

            for (int i = 0; i < Player.CompletedLevelsPerArea.Length; i++)
            {
                Player.CompletedLevelsPerArea[i] = reader.ReadByte();
            }

            for (int i = 0; i < Player.UnlockedLevelsPerArea.Length; i++)
            {
                Player.UnlockedLevelsPerArea[i] = reader.ReadByte();
            }

            localplayer.HighestLevelReachedInRiskyTower = reader.ReadInt32();

            // Exactly 15 available-level entries are stored.
            for (int n = 0; n < 15; n++)
            {
                localplayer.CurentlyAvailableLevels[n] = reader.ReadInt32();
            }

            localplayer.Coins = reader.ReadInt32();

            // Volumes are stored as whole tenths: a stored 7 loads as 0.7.
            Game1.MusicVolume = (float)reader.ReadInt32() * 0.1f;
            Game1.SFXVolume = (float)reader.ReadInt32() * 0.1f;

            // Revenge battle data comes next in the stream and is read by its own loader.
            SaveRevengeBattles.LoadRevengeBattles(reader);

            #region First Time Buyer
            Player.PlayerHasPurchasedFirstTimeBuyerPack = reader.ReadInt32();
            #endregion


            //Game features after all is loaded.

            if (Game1.g_isStaminaEnabled == true)
            {
                // Single-player stamina is marked enabled only when the global stamina switch is
                // on; PVP stamina is marked enabled in every case.
                Game1.Feature_SP_Stamina_Disabled = false;
            }

            Game1.Feature_PVP_Stamina_Dasabled = false;
        }
    }
}
