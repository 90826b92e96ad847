/*
 * Restores saved progress by reading one BinaryReader stream field by field, both into static
 * Player, QuestManager, Game1 and sign-in state and into the given player's heroes and pet
 * monsters. The stream carries no tags or field names, so every read has to match the writer's
 * order and width exactly, and a single extra or missing read shifts every value after it. A cloud
 * load changes only how the sign-in strings are applied, not how many bytes are consumed. Per-hero
 * and per-pet setup calls run straight after their data is read, because they build on the values
 * just loaded.
 */
using Microsoft.Xna.Framework;
using PrilaTro.Quests;
using PrilaTro_SpriteFunctions;
using System;
using System.IO;

namespace PrilaTro.SaveSystem
{
    class SaveVersion__114
    {


        /// <summary>
        /// The reader has to be positioned at the uncut dice count. It is left just past the
        /// first-time buyer pack value at the end.
        /// </summary>
        public static void LoadVersion114   (Player localplayer,  BinaryReader reader, bool calledFromCloudSave = false,  int FileToRead = 0)
        {
            Player.UncutDiceCount = reader.ReadInt32();


           long SaveTime = reader.ReadInt64();
            // FromBinary decodes a 64-bit value in the DateTime.ToBinary form, which carries the
            // Kind as well as the ticks; the same holds for the other dates read below.
            Game1.SaveTimeStamp = System.DateTime.FromBinary(SaveTime);


            Player.HasUsedCloudSave = reader.ReadBoolean();
            Player.IsLoggedInToGameCenterAndKongregate = reader.ReadBoolean();
             string signintypetouse = reader.ReadString();

            
            // The sign-in type string is consumed in both cases to keep the stream aligned, but it
            // is applied only for a local load.
            if (!calledFromCloudSave)
            {
          
      
                SignInController.mInstance.LoadSignInType(signintypetouse);
            }
            
           

            // A cloud load stores each of the four strings both as the Ori value and as the
            // current value, so they go into locals first. A local load passes each one straight
            // to its Load call, in the same order: primary ID, display name, secondary ID,
            // secondary display name.
            if (calledFromCloudSave)
            {
                string CloudPlayerID = reader.ReadString();
                string CloudDislpayName = reader.ReadString();
                string CloudSecondaryPlayerID = reader.ReadString();
                string CloudSecondaryDisplayName = reader.ReadString();

                SignInController.mInstance.SetOriPlayerID(CloudPlayerID);
                SignInController.mInstance.SetOriDisplayName(CloudDislpayName);
                SignInController.mInstance.SetOriSecondaryPlayerID(CloudSecondaryPlayerID);
                SignInController.mInstance.SetOriSecondaryDisplayName(CloudSecondaryDisplayName);

                SignInController.mInstance.LoadPlayerID(CloudPlayerID);
                SignInController.mInstance.LoadDisplayName(CloudDislpayName);
                SignInController.mInstance.LoadSecondaryID(CloudSecondaryPlayerID);
                SignInController.mInstance.LoadSecondaryDisplayName(CloudSecondaryDisplayName);


            }
            else
            {
                SignInController.mInstance.LoadPlayerID(reader.ReadString());
                SignInController.mInstance.LoadDisplayName(reader.ReadString());
                SignInController.mInstance.LoadSecondaryID(reader.ReadString());
                SignInController.mInstance.LoadSecondaryDisplayName(reader.ReadString());
            }


            Player.Metrics_UID = reader.ReadString();







            //Quest data

            QuestManager.Quest1_Level = reader.ReadInt32();
            QuestManager.Quest1_ObjectiveProgressValue = reader.ReadInt32();
            QuestManager.Quest1_ObjectiveTargetValue = reader.ReadInt32();
            QuestManager.Quest1_ObjectiveType = reader.ReadInt32();

            // Quests 2 and 3 repeat quest 1's four Int32 fields in the same order, so the quest
            // section is 12 values, or 48 bytes.
            QuestManager.Quest2_Level = reader.ReadInt32();
            QuestManager.Quest2_ObjectiveProgressValue = reader.ReadInt32();
            QuestManager.Quest2_ObjectiveTargetValue = reader.ReadInt32();
            QuestManager.Quest2_ObjectiveType = reader.ReadInt32();

            QuestManager.Quest3_Level = reader.ReadInt32();
            QuestManager.Quest3_ObjectiveProgressValue = reader.ReadInt32();
            QuestManager.Quest3_ObjectiveTargetValue = reader.ReadInt32();
            QuestManager.Quest3_ObjectiveType = reader.ReadInt32();


            DailyDungeon.DailyDungeonString = reader.ReadString();


            

            int MonsterIndex = 0;
            // Fixed-size arrays like this one are filled up to the length Player already
            // allocated, so the stream must hold exactly that many values, and resizing the array
            // changes the layout.
            for (MonsterIndex = 0; MonsterIndex < localplayer.MonstersSeenOrCaptured.Length; MonsterIndex++)
            {
                localplayer.MonstersSeenOrCaptured[MonsterIndex] = reader.ReadInt32();
            }

            int deez = 0;

            // If any ReadSByte throws, the fallback fills every slot again from index 0 with
            // ReadByte cast to sbyte, continuing from wherever the reader then stands.
            try
            {
                for (deez = 0; deez < localplayer.MonsterStickersCollected.Length; deez++)
                {
                    localplayer.MonsterStickersCollected[deez] = reader.ReadSByte();
                }

            }
            catch (Exception)
            {
                for (deez = 0; deez < localplayer.MonsterStickersCollected.Length; deez++)
                {
                    localplayer.MonsterStickersCollected[deez] =(sbyte)reader.ReadByte();
                }
            }


            localplayer.DiceShardInventory.NormalShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.RareShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.HealthShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.FireShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.ForestShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.WaterShardCount = reader.ReadInt32();
            localplayer.DiceShardInventory.VeryRareShardCount = reader.ReadInt32();

            Player.LastRecievedLeaderboardTier = reader.ReadInt32();
            Player.PlayerTutorialsComplete = reader.ReadInt32();
            Player.StaminaTutorialComplete = reader.ReadBoolean();
            Player.AchievementReached_TrainMonsterToLevel30 = reader.ReadBoolean();
            Player.ShopItems_PheonixUp_UpgradeLevelLevel = reader.ReadInt32();
            Player.ShopItems_PhoenixUpItemsStored = reader.ReadInt32();
            Player.ShopItems_MonsterCatcher_UpgradeLevelLevel = reader.ReadInt32();
            Player.TrophyDiceCount = reader.ReadInt32();
            Player.ConsecutivePVPWins = reader.ReadInt32();

            //----------Player Stats--------------
            Player.Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer = reader.ReadInt32();
            Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers = reader.ReadInt32();
            Player.MonstersCaught_AllTimeCount = reader.ReadInt32();
            Player.Stat_AllTime_MultiplayerGamesWon = reader.ReadInt32();
            Player.Stat_AllTime_MultiplayerGamesLost = reader.ReadInt32();
            Player.Stat_UniqueDaysLoggedIn = reader.ReadInt32();
            Player.StatNumberOfMonstersSetFree_Released = reader.ReadInt32();
            Player.LastUniqueDay = System.DateTime.FromBinary(reader.ReadInt64());
            Player.Stat_HighestAttackValue = reader.ReadInt32();
            Player.Stat_AllTime_MultiplayerGamesPlayed = reader.ReadInt32();
            Player.Stat_TrohyDiceGained = reader.ReadInt32();
            Player.Stat_TrophyDceLost = reader.ReadInt32();

            // The four ladder progress values are single bytes in the range 0 to 255, unlike the
            // Int32 stats around them.
            Player.Progress_PVP_Tree_Ladder0 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder1 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder2 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder3 = reader.ReadByte();
            // Stored as an 8-byte double and narrowed to float, as are all the colour components
            // further down.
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






            //Items remainder collected counter

            for (int iii = 0; iii < localplayer.ItemsCollected_Unassigned.Length; iii++)
            {
                // Signed bytes, so each unassigned item count is limited to the range -128 to 127.
                localplayer. ItemsCollected_Unassigned[iii] = reader.ReadSByte();
            }


            // The two tower flag arrays are length-prefixed: an Int32 count, then that many
            // entries, and each array is reallocated to that count. For example, a count of 3
            // followed by true, false, true gives a new three-element array. A negative count
            // makes the allocation throw OverflowException.
            int RisktTowerProgressFlagArlen = reader.ReadInt32();

            Player.RiskyTowerFlags_PerHero_HasDiedInThisTower = new bool[RisktTowerProgressFlagArlen];
            for (int ijk = 0; ijk < Player.RiskyTowerFlags_PerHero_HasDiedInThisTower.Length; ijk++)
            {

                Player.RiskyTowerFlags_PerHero_HasDiedInThisTower[ijk] = reader.ReadBoolean();
            }

             // The same count variable is reused for the per-special array, which is read at one
             // byte per entry.
             RisktTowerProgressFlagArlen = reader.ReadInt32();
            Player.RiskyTowerFlags_LevelsForEachSpecial = new byte[RisktTowerProgressFlagArlen];
            for (int ijk = 0; ijk < Player.RiskyTowerFlags_LevelsForEachSpecial.Length; ijk++)
            {

                Player.RiskyTowerFlags_LevelsForEachSpecial[ijk] = reader.ReadByte();
            }
            Player.RiskyTowerFlagPosition = reader.ReadInt32();
            Player.ArenaHasBeenRevealed = reader.ReadBoolean();
            Player.RiskyTowerRevealed = reader.ReadBoolean();
            localplayer.Stat_TotalEnemiesKilled = reader.ReadInt32();
            localplayer.Stat_TotalDiceRolled = reader.ReadInt32();
            localplayer.Stat_TimesDied = reader.ReadInt32();
            Player.StaminaLifeCount_SinglePlayer = reader.ReadByte();

            // The stored life count is still read to keep alignment, but it is replaced by
            // GameBalanceStats.StaminaLives when stamina is off.
            if (!Game1.g_isStaminaEnabled)
            {
                Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
            }


            localplayer.TimeLastBattleEnded = System.DateTime.FromBinary(reader.ReadInt64());
            localplayer.TimeSinceLastPVPBattle = System.DateTime.FromBinary(reader.ReadInt64());


            //Monster Catcher Tower
            Player.RiskyTowerMonsterCatcherLevel = reader.ReadInt32();
            Player.RiskyTowerRewardCurrency = reader.ReadInt32();


            // Each hero, in array order, gets one complete block that includes all of its pets, so
            // the stream holds as many hero blocks as heroes has entries.
            for (int  iiii= 0; iiii < localplayer.heroes.Length; iiii++)
            {


               localplayer.heroes[iiii].RiskyTowerProgress = reader.ReadInt32();
                localplayer.heroes[iiii].AdventureProgress = reader.ReadInt32();

                localplayer.heroes[iiii].AdventureRewards = reader.ReadInt32();

                localplayer.heroes[iiii].AdventureRewardCurrency = reader.ReadInt32();

                localplayer.heroes[iiii].skin_Appearance = reader.ReadByte();

                localplayer.heroes[iiii].battledata.CaptureDice = reader.ReadInt32();
                localplayer.heroes[iiii].PremiumMonsterSlotsPurchased = reader.ReadInt32();

                // Each colour is zeroed and then set from three doubles, so the two hero colours
                // take 48 bytes.
                localplayer.heroes[iiii].battledata.SecondaryColour = new Vector3(0, 0, 0);
                localplayer.heroes[iiii].battledata.SecondaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[iiii].battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[iiii].battledata.SecondaryColour.Z = (float)reader.ReadDouble();

                localplayer.heroes[iiii].TertiaryColour = new Vector3(0, 0, 0);
                localplayer.heroes[iiii].TertiaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[iiii].TertiaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[iiii].TertiaryColour.Z = (float)reader.ReadDouble();

                // Exactly four active dice are read into the hero's existing list. Each Int32 is
                // cast to DiceType without a range check.
                for (int jjj = 0; jjj < 4; jjj++)
                {
                    localplayer.heroes[iiii].battledata.ActiveDiceList[jjj] = (DiceType)reader.ReadInt32();
                }




                // Hero dice slots hold two Int32 values each (status and assigned slot); the pet
                // dice slots below hold four.
                for (int iii = 0; iii < localplayer.heroes[iiii].battledata.sDiceStatus.Length; iii++)
                {
                    localplayer.heroes[iiii].battledata.sDiceStatus[iii].dicestatus = (DiceStatus)reader.ReadInt32();
                    localplayer.heroes[iiii].battledata.sDiceStatus[iii].SlotAssignedTo = reader.ReadInt32();

                  
                }

              
                // Each of the four held items runs SetUpItem right after its ID is read, so setup
                // sees the loaded ID.
                for (int iii = 0; iii < 4;iii++)
                {
                    localplayer.heroes[iiii].battledata.itemsheld.items[iii].ItemID = reader.ReadInt32();
                    localplayer.heroes[iiii].battledata.itemsheld.items[iii].SetUpItem();
                }


                localplayer.heroes[iiii].battledata.CurrentXPLevel = reader.ReadInt32();
                localplayer.heroes[iiii].battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();

                localplayer.heroes[iiii].battledata.NumberOfUnlockedDice = reader.ReadInt32();
           


                localplayer.heroes[iiii].battledata.MaxHealth = reader.ReadInt32();


                    // The health bar is rebuilt from the MaxHealth just read, so it has to follow
                    // that read.
                    localplayer.heroes[iiii].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[iiii].battledata.MaxHealth);







                    localplayer.heroes[iiii].Stat_DiceRolled = reader.ReadInt32();
                    localplayer.heroes[iiii].Stat_EnemiesKilled = reader.ReadInt32();
                    localplayer.heroes[iiii].Stat_EnemiesCaptured = reader.ReadInt32();
                    localplayer.heroes[iiii].Stat_MultiplayerBattles = reader.ReadInt32();
                    localplayer.heroes[iiii].Stat_RollingRoundsCompleted = reader.ReadInt32();
                    localplayer.heroes[iiii].Stat_TotalATtackPointsRolled = reader.ReadInt32();

                // CalculateStats runs after all of this hero's fields are read and before its pets
                // are loaded.
                localplayer.heroes[iiii].CalculateStats();




                // One Int32 party index per entry of the hero's assignment array, with the count
                // taken from its current length.
                for (int jjj = 0; jjj < localplayer.heroes[iiii].PetMonstersAssignToParty_IndexFromPetMonsters.Length; jjj++)
                {
                    localplayer.heroes[iiii].PetMonstersAssignToParty_IndexFromPetMonsters[jjj] = reader.ReadInt32();
                }



                for (int jjj = 0; jjj < localplayer.heroes[iiii].PetMonsters.Length; jjj++)
                {
                    localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.MonsterGrowthScale = (float)reader.ReadDouble();

               
                    localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.CaptureDice = reader.ReadInt32();
                    localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.SecondaryColour = new Vector3(0, 0, 0);
                    localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.SecondaryColour.X = (float)reader.ReadDouble();
                    localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                    localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.SecondaryColour.Z = (float)reader.ReadDouble();

                 

                    localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.CurrentXPLevel= reader.ReadInt32();
                    localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();


                  localplayer.heroes[iiii].PetMonsters[jjj].MonsterID = reader.ReadInt32();
                   localplayer.heroes[iiii].PetMonsters[jjj].MaxHealth = reader.ReadInt32();
                   localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.NumberOfUnlockedDice = reader.ReadInt32();




                    // Unlike the hero's list, each pet's ActiveDiceList is replaced by a new
                    // four-element array before its four values are read.
                    localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.ActiveDiceList = new DiceType[4];
                    for (int kkk = 0; kkk < 4; kkk++)
                    {
                        localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.ActiveDiceList[kkk] = (DiceType)reader.ReadInt32();
                    }

                    for (int kkk = 0; kkk < localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.sDiceStatus.Length; kkk++)
                    {
                        localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.sDiceStatus[kkk].dicestatus = (DiceStatus)reader.ReadInt32();
                        localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.sDiceStatus[kkk].SlotAssignedTo = reader.ReadInt32();
                        localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.sDiceStatus[kkk].DiceLevel = reader.ReadInt32();
                        localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.sDiceStatus[kkk].DiceXP_ThisLevel = reader.ReadInt32();
                    }


                    for (int kkk = 0; kkk < 4; kkk++)
                    {
                        localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.itemsheld.items[kkk].ItemID = reader.ReadInt32();
                        localplayer.heroes[iiii].PetMonsters[jjj].petmonster.battledata.itemsheld.items[kkk].SetUpItem();
                    }

                 // Rank is the last field of a pet record; the next pet's growth scale follows
                 // immediately.
                 localplayer.heroes[iiii].PetMonsters[jjj].petmonster.Rank_WorstZero_S5 = reader.ReadInt32();



                    // A pet whose ID equals SpecialPetMonsterID.CurrentlyCapturing keeps its raw
                    // loaded fields and skips post-load setup; its record is still read in full,
                    // so the layout does not change.
                    if (localplayer.heroes[iiii].PetMonsters[jjj].MonsterID != (int)SpecialPetMonsterID.CurrentlyCapturing)
                    {
                        localplayer.heroes[iiii].PetMonsters[jjj].SetMonstersUpAfterDataLoad();
                    }
                }


                // Unlock setup runs once per hero, after all of that hero's pets are loaded.
                localplayer.heroes[iiii].SetUpUnlocksAfterLoad();

            }


            Player.LevelsPlayed = reader.ReadInt32();

            // One byte per area for completed levels, then one byte per area for unlocked levels,
            // each count taken from the array's own length.
            for (int iii = 0; iii < Player.CompletedLevelsPerArea.Length; iii++)
            {
                Player.CompletedLevelsPerArea[iii] = reader.ReadByte();
            }
            for (int iii = 0; iii < Player.UnlockedLevelsPerArea.Length; iii++)
            {
                Player.UnlockedLevelsPerArea[iii] = reader.ReadByte();
            }
            localplayer.HighestLevelReachedInRiskyTower = reader.ReadInt32();
            // Exactly 15 Int32 values are read here, whatever the array's length is.
            for (int iii = 0; iii < 15; iii++)
            {
               localplayer.CurentlyAvailableLevels[iii] = reader.ReadInt32();
            }

            localplayer.Coins = reader.ReadInt32();
            // Volumes are stored as whole tenths: a stored 7 becomes 0.7f and a stored 10 becomes
            // 1.0f.
            Game1.MusicVolume = reader.ReadInt32() * 0.1f;
            Game1.SFXVolume = reader.ReadInt32() * 0.1f;
            // The revenge battle section is read by SaveRevengeBattles from this same reader, so
            // it has to stay at this point in the sequence.
            SaveRevengeBattles.LoadRevengeBattles(reader);


            Player.PlayerHasPurchasedFirstTimeBuyerPack = reader.ReadInt32();
            
            // The single-player stamina flag is cleared only when stamina is enabled and is left
            // as it was otherwise; the PvP stamina flag is cleared in every case.
            if (Game1.g_isStaminaEnabled)
            {
                Game1.Feature_SP_Stamina_Disabled = false;
            }
            Game1.Feature_PVP_Stamina_Dasabled = false;

        }
    }

}
