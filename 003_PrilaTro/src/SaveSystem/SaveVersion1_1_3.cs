/*
 * Restores one player's saved state from a binary stream in a fixed order, putting values into
 * static fields on Player, QuestManager, Game1, DailyDungeon and SignInController and into the
 * passed player's instance data. Nothing in the stream marks where a field starts or ends, so
 * every read must match the writer's order and type width exactly, or every later value is
 * misread. Loops that take their count from an in-memory array make those array lengths part of
 * the layout. Heroes and their pet monsters are read as nested blocks, and after each block calls
 * such as SetUpItem, CalculateStats and SetMonstersUpAfterDataLoad rebuild the state that depends
 * on the loaded values.
 */
using Microsoft.Xna.Framework;
using PrilaTro;
using PrilaTro.Quests;
using System;
using System.IO;

namespace PrilaTro.SaveSystem
{
    class SaveVersion1_1_3
    {
        
        /// <summary>
        /// Expects the reader to sit at the first field of this layout and leaves it just past the
        /// last field read. The calledFromCloudSave flag changes only how the sign-in strings are
        /// used; the number and order of bytes consumed stay the same either way.
        /// </summary>
        public static void LoadVersion_1_13(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false, int FileToRead = 0)
        {
            Player.UncutDiceCount = reader.ReadInt32();
            long TimeStamp = reader.ReadInt64();
            // FromBinary reverses DateTime.ToBinary, so the 64-bit value restores both the ticks
            // and the DateTimeKind that the writer stored.
            Game1.SaveTimeStamp = DateTime.FromBinary(TimeStamp);

            Player.HasUsedCloudSave = reader.ReadBoolean();

            Player.IsLoggedInToGameCenterAndKongregate = reader.ReadBoolean();
            // A normal load applies the saved sign-in type.
            if (!calledFromCloudSave)
            {
                SignInController.mInstance.LoadSignInType(reader.ReadString());
            }
            else
            {
                // A cloud load still reads and discards the sign-in type string so that the stream
                // position stays in step with the writer.
                reader.ReadString();
            }
            if (calledFromCloudSave)
            {
                // The four identity strings are read into locals first so that each value can go
                // to two setters.
                string temp1 = reader.ReadString();
                string temp2 = reader.ReadString();
                string temp3 = reader.ReadString();
                string temp4 = reader.ReadString();
                // Only the cloud path passes the values to the SetOri setters before loading them;
                // the normal path below loads the same four strings in the same order without the
                // SetOri calls.
                SignInController.mInstance.SetOriPlayerID(temp1);
                SignInController.mInstance.SetOriDisplayName(temp2);
                SignInController.mInstance.SetOriSecondaryPlayerID(temp3);
                SignInController.mInstance.SetOriSecondaryDisplayName(temp4);
                SignInController.mInstance.LoadPlayerID(temp1);
                SignInController.mInstance.LoadDisplayName(temp2);
                SignInController.mInstance.LoadSecondaryID(temp3);
                SignInController.mInstance.LoadSecondaryDisplayName(temp4);
            }
            else
            {
                SignInController.mInstance.LoadPlayerID(reader.ReadString());
                SignInController.mInstance.LoadDisplayName(reader.ReadString());
                SignInController.mInstance.LoadSecondaryID(reader.ReadString());
                SignInController.mInstance.LoadSecondaryDisplayName(reader.ReadString());
            }

            // Strings here are length-prefixed by BinaryReader, so a string of any length keeps
            // the following fields aligned.
            Player.Metrics_UID = reader.ReadString();
            // The three quests are stored as identical blocks of four Int32 values in the order
            // level, progress, target, type, which makes 16 bytes per quest and 48 bytes in all.
            QuestManager.Quest1_Level = reader.ReadInt32();
            QuestManager.Quest1_ObjectiveProgressValue = reader.ReadInt32();
            QuestManager.Quest1_ObjectiveTargetValue = reader.ReadInt32();
            QuestManager.Quest1_ObjectiveType = reader.ReadInt32();

            QuestManager.Quest2_Level = reader.ReadInt32();
            QuestManager.Quest2_ObjectiveProgressValue = reader.ReadInt32();
            QuestManager.Quest2_ObjectiveTargetValue = reader.ReadInt32();
            QuestManager.Quest2_ObjectiveType = reader.ReadInt32();

            QuestManager.Quest3_Level = reader.ReadInt32();
            QuestManager.Quest3_ObjectiveProgressValue = reader.ReadInt32();
            QuestManager.Quest3_ObjectiveTargetValue = reader.ReadInt32();
            QuestManager.Quest3_ObjectiveType = reader.ReadInt32();

            DailyDungeon.DailyDungeonString = reader.ReadString();

            // The count comes from the existing array, so MonstersSeenOrCaptured must already have
            // the length the writer used before this method runs.
            for (int i = 0; i < localplayer.MonstersSeenOrCaptured.Length; ++i)
            {
                localplayer.MonstersSeenOrCaptured[i] = reader.ReadInt32();
            }

            localplayer.DiceShardInventory.NormalShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.RareShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.HealthShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.FireShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.ForestShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.WaterShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.VeryRareShardCount = reader.ReadInt32();
            Player.PlayerTutorialsComplete = reader.ReadInt32();
            Player.AchievementReached_TrainMonsterToLevel30 = reader.ReadBoolean();
            Player.ShopItems_PheonixUp_UpgradeLevelLevel = reader.ReadInt32();
            Player.ShopItems_PhoenixUpItemsStored = reader.ReadInt32();
            Player.ShopItems_MonsterCatcher_UpgradeLevelLevel = reader.ReadInt32();
            Player.TrophyDiceCount = reader.ReadInt32();
            Player.ConsecutivePVPWins = reader.ReadInt32();
            Player.Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer = reader.ReadInt32();
            Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers = reader.ReadInt32();
            Player.MonstersCaught_AllTimeCount = reader.ReadInt32();
            Player.Stat_AllTime_MultiplayerGamesWon = reader.ReadInt32();
            Player.Stat_AllTime_MultiplayerGamesLost = reader.ReadInt32();
            Player.Stat_UniqueDaysLoggedIn = reader.ReadInt32();
            Player.StatNumberOfMonstersSetFree_Released = reader.ReadInt32();
            Player.LastUniqueDay = DateTime.FromBinary(reader.ReadInt64());
            Player.Stat_HighestAttackValue = reader.ReadInt32();
            Player.Stat_AllTime_MultiplayerGamesPlayed = reader.ReadInt32();
            Player.Stat_TrohyDiceGained = reader.ReadInt32();
            Player.Stat_TrophyDceLost = reader.ReadInt32();
            // The ladder progress values are single unsigned bytes, so each holds 0 to 255.
            Player.Progress_PVP_Tree_Ladder0 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder1 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder2 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder3 = reader.ReadByte();
            // The value is stored as an 8-byte double and narrowed to float, so any precision
            // beyond float is lost on load.
            Player.LeaderboardShiftProgress = (float)reader.ReadDouble();
            Player.Stat_AllTimeDiceBuilt = reader.ReadInt32();
            Player.Stat_AllTimeSoftCurrencyCollected = reader.ReadInt32();
            Player.Stat_AllTimeSoftCurrencySpent = reader.ReadInt32();
            Player.Stat_AllTimeSoftCurrencypurchased = reader.ReadInt32();
            Player.Stat_SoftCurrencyPurchased = reader.ReadInt32();
            Player.stat_total_spent_in_usd = reader.ReadInt32();
            Player.Stat_NumberOfTimesEnhanced = reader.ReadInt32();
            Player.Stat_NumberOfTimesSameMonsterEnhanced = reader.ReadInt32();
            Player.Stat_HighestLevelMonsterTrainedTo = reader.ReadInt32();
            Player.Stat_NumSmashDice = reader.ReadInt32();
            Player.Stat_UncutDicePurchasedWithIAP = reader.ReadInt32();
            Player.Stat_UncutDiceAllTimeSpent = reader.ReadInt32();
            Player.Stat_AllTime_SinglePlayerGamesPlayed = reader.ReadInt32();
            Player.Stat_AllTime_SinglePlayerGamesLost = reader.ReadInt32();
            Player.Stat_AllTime_SinglePlayerGamesWon = reader.ReadInt32();

            for (int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; ++i)
            {
                // Each entry is one signed byte in the range -128 to 127, and the count again
                // comes from the array's current length.
                localplayer.ItemsCollected_Unassigned[i] = reader.ReadSByte();
            }

            localplayer.Stat_TotalEnemiesKilled = reader.ReadInt32();
            localplayer.Stat_TotalDiceRolled = reader.ReadInt32();
            localplayer.Stat_TimesDied = reader.ReadInt32();

            // The byte is always read to keep the stream aligned, even when the next step replaces
            // it.
            Player.StaminaLifeCount_SinglePlayer = reader.ReadByte();
            if (Game1.g_isStaminaEnabled == false)
            {
                // With stamina disabled, the saved count is ignored and the balance default is
                // used instead.
                Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
            }

            localplayer.TimeLastBattleEnded = DateTime.FromBinary(reader.ReadInt64());
            localplayer.TimeSinceLastPVPBattle = DateTime.FromBinary(reader.ReadInt64());
            Player.RiskyTowerMonsterCatcherLevel = reader.ReadInt32();
            Player.RiskyTowerRewardCurrency = reader.ReadInt32();

            // Each hero is one block: progress and reward counters, skin byte, capture dice, slot
            // purchases, two colours, dice, items, XP, health, stats, then its pet monsters.
            for (int i = 0; i < localplayer.heroes.Length; ++i)
            {
                localplayer.heroes[i].RiskyTowerProgress = reader.ReadInt32();
                localplayer.heroes[i].AdventureProgress = reader.ReadInt32();
                localplayer.heroes[i].AdventureRewards = reader.ReadInt32();
                localplayer.heroes[i].AdventureRewardCurrency = reader.ReadInt32();
                localplayer.heroes[i].skin_Appearance = reader.ReadByte();
                localplayer.heroes[i].battledata.CaptureDice = reader.ReadInt32();
                localplayer.heroes[i].PremiumMonsterSlotsPurchased = reader.ReadInt32();
                // Each colour channel is stored as a double and narrowed to float, which makes 24
                // bytes per Vector3.
                localplayer.heroes[i].battledata.SecondaryColour = new Vector3(0, 0, 0);
                localplayer.heroes[i].battledata.SecondaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[i].battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[i].battledata.SecondaryColour.Z = (float)reader.ReadDouble();

                localplayer.heroes[i].TertiaryColour = new Vector3(0, 0, 0);
                localplayer.heroes[i].TertiaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[i].TertiaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[i].TertiaryColour.Z = (float)reader.ReadDouble();


                // Exactly four Int32 values are read whatever the array's length, so
                // ActiveDiceList must already hold at least four entries.
                for (int j = 0; j < 4; ++j)
                {
                    localplayer.heroes[i].battledata.ActiveDiceList[j] = (DiceType)reader.ReadInt32();
                }

                // Hero dice-status entries take two Int32 values each (status and slot), while pet
                // entries further down take four.
                for (int j = 0; j < localplayer.heroes[i].battledata.sDiceStatus.Length; ++j)
                {
                    localplayer.heroes[i].battledata.sDiceStatus[j].dicestatus = (DiceStatus)reader.ReadInt32();
                    localplayer.heroes[i].battledata.sDiceStatus[j].SlotAssignedTo = reader.ReadInt32();
                }
                for (int j = 0; j < 4; ++j)
                {
                    localplayer.heroes[i].battledata.itemsheld.items[j].ItemID = reader.ReadInt32();
                    // SetUpItem runs right after each ID is assigned, so it sees the ID just
                    // loaded.
                    localplayer.heroes[i].battledata.itemsheld.items[j].SetUpItem();
                }

                localplayer.heroes[i].battledata.CurrentXPLevel = reader.ReadInt32();
                localplayer.heroes[i].battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();

                localplayer.heroes[i].battledata.NumberOfUnlockedDice = reader.ReadInt32();
                localplayer.heroes[i].battledata.MaxHealth = reader.ReadInt32();
                // The health bar is built from the MaxHealth read on the line before, so these two
                // steps must keep this order.
                localplayer.heroes[i].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[i].battledata.MaxHealth);
                localplayer.heroes[i].Stat_DiceRolled = reader.ReadInt32();
                localplayer.heroes[i].Stat_EnemiesKilled = reader.ReadInt32();
                localplayer.heroes[i].Stat_EnemiesCaptured = reader.ReadInt32();
                localplayer.heroes[i].Stat_MultiplayerBattles = reader.ReadInt32();
                localplayer.heroes[i].Stat_RollingRoundsCompleted = reader.ReadInt32();
                localplayer.heroes[i].Stat_TotalATtackPointsRolled = reader.ReadInt32();
                // CalculateStats is called only after all of this hero's own fields are loaded and
                // before its pets are read.
                localplayer.heroes[i].CalculateStats();

                for (int j = 0; j < localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters.Length; ++j)
                {
                    localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters[j] = reader.ReadInt32();
                }
                // Each pet slot is read in full whether or not it holds a monster, so empty slots
                // still take up their bytes in the stream.
                for (int j = 0; j < localplayer.heroes[i].PetMonsters.Length; ++j)
                {
                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.MonsterGrowthScale = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CaptureDice = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour = new Vector3(0, 0, 0);
                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.X = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.Z = (float)reader.ReadDouble();

                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CurrentXPLevel = reader.ReadInt32();

                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();

                    localplayer.heroes[i].PetMonsters[j].MonsterID = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[j].MaxHealth = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.NumberOfUnlockedDice = reader.ReadInt32();

                    // A new four-element array replaces the existing one, so the four reads that
                    // follow always have room; the hero path above instead writes into the array
                    // that already exists.
                    localplayer.heroes[i].PetMonsters[j].petmonster.battledata.ActiveDiceList = new DiceType[4];
                    for (int k = 0; k < 4; k++) localplayer.heroes[i].PetMonsters[j].petmonster.battledata.ActiveDiceList[k] = (DiceType)reader.ReadInt32();

                    // Each pet dice-status entry takes four Int32 values: status, slot, level and
                    // XP within that level.
                    for (int b = 0; b < localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus.Length; ++b)
                    {
                        localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[b].dicestatus = (DiceStatus)reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[b].SlotAssignedTo = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[b].DiceLevel = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[b].DiceXP_ThisLevel = reader.ReadInt32();
                    }
                    for (int k = 0; k < 4; ++k)
                    {
                        localplayer.heroes[i].PetMonsters[j].petmonster.battledata.itemsheld.items[k].ItemID = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[j].petmonster.battledata.itemsheld.items[k].SetUpItem();
                    }
                    localplayer.heroes[i].PetMonsters[j].petmonster.Rank_WorstZero_S5 = reader.ReadInt32();

                    // A MonsterID of -1 marks an empty slot. Its data has already been read, and
                    // only the post-load setup is skipped.
                    if (localplayer.heroes[i].PetMonsters[j].MonsterID != -1)
                        localplayer.heroes[i].PetMonsters[j].SetMonstersUpAfterDataLoad();
                }
                // Unlock setup runs once per hero, after all of that hero's pet slots are loaded.
                localplayer.heroes[i].SetUpUnlocksAfterLoad();
            }



            Player.LevelsPlayed = reader.ReadInt32();
            // The completed and unlocked per-area tables are one byte per area, with their sizes
            // taken from the static arrays' current lengths.
            for (int i = 0; i < Player.CompletedLevelsPerArea.Length; ++i)
            {
                Player.CompletedLevelsPerArea[i] = reader.ReadByte();
            }
            for (int i = 0; i < Player.UnlockedLevelsPerArea.Length; ++i)
            {
                Player.UnlockedLevelsPerArea[i] = reader.ReadByte();
            }
            localplayer.HighestLevelReachedInRiskyTower = reader.ReadInt32();

            // Exactly 15 Int32 values are read, so CurentlyAvailableLevels must hold at least 15
            // entries.
            for (int i = 0; i < 15; ++i) localplayer.CurentlyAvailableLevels[i] = reader.ReadInt32();

            localplayer.Coins = reader.ReadInt32();

            // Volumes are stored as whole-number steps and scaled by 0.1; for example, a stored 7
            // becomes 0.7f.
            Game1.MusicVolume = (reader.ReadInt32()) * 0.1f;
            Game1.SFXVolume = (reader.ReadInt32()) * 0.1f;

            // Revenge battle data comes straight after the volumes in the same stream, so this
            // call must stay at this point in the sequence.
            SaveRevengeBattles.LoadRevengeBattles(reader);


            Player.PlayerHasPurchasedFirstTimeBuyerPack = reader.ReadInt32();
           
            // The single-player stamina feature is switched on only when stamina is enabled;
            // otherwise the flag keeps whatever value it already had.
            if (Game1.g_isStaminaEnabled == true)
            {
                Game1.Feature_SP_Stamina_Disabled = false;
            }

            // PVP stamina is switched on after every load, with no condition.
            Game1.Feature_PVP_Stamina_Dasabled = false;
        }
    }
}
