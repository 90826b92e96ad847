using System;
using System.Linq;
#if __IOS__
using Foundation;
using UIKit;
#endif
#if __MACOS__
using AppKit;
using Foundation;
#endif
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace PrilaTro.SaveSystem
{
    class SaveVersion1_1_4
    {
        static public void LoadVersion_1_14(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false, int FileToRead = 0)
        {
            //all vars this version
            Player.UncutDiceCount = reader.ReadInt32();
            
          
            Int64  dateHolder = reader.ReadInt64();
            Game1.SaveTimeStamp = DateTime.FromBinary(dateHolder);

            Player.HasUsedCloudSave = reader.ReadBoolean();
            Player.IsLoggedInToGameCenterAndKongregate = reader.ReadBoolean();

            //if not called from cloud save - player id and identifier system already done in cloud save
            if (!calledFromCloudSave)
            {
                SignInController.mInstance.LoadSignInType(reader.ReadString());
                //if not called from cloud save use these feilds to set the data
                SignInController.mInstance.LoadPlayerID(reader.ReadString());
                SignInController.mInstance.LoadDisplayName(reader.ReadString());
                SignInController.mInstance.LoadSecondaryID(reader.ReadString());
                SignInController.mInstance.LoadSecondaryDisplayName(reader.ReadString());


            }
            else
            {
                //read unneeded data
                reader.ReadString();

                //if called from cloud save use these feilds to set the OriginalData backup
                string originalPlayerID = reader.ReadString();
                string originalDisplayName = reader.ReadString();
                string originalSecondaryPlayerID = reader.ReadString();
                string originalDisplayNameSecondary = reader.ReadString();

                SignInController.mInstance.SetOriPlayerID(originalPlayerID);
                SignInController.mInstance.SetOriDisplayName(originalDisplayName);
                SignInController.mInstance.SetOriSecondaryPlayerID(originalSecondaryPlayerID);
                SignInController.mInstance.SetOriSecondaryDisplayName(originalDisplayNameSecondary);

                SignInController.mInstance.LoadPlayerID(originalPlayerID);
                SignInController.mInstance.LoadDisplayName(originalDisplayName);
                SignInController.mInstance.LoadSecondaryID(originalSecondaryPlayerID);
                SignInController.mInstance.LoadSecondaryDisplayName(originalDisplayNameSecondary);
            }

                Player.Metrics_UID = reader.ReadString();

            //quests
            Quests.QuestManager.Quest1_Level = reader.ReadInt32();
            Quests.QuestManager.Quest1_ObjectiveProgressValue = reader.ReadInt32();
            Quests.QuestManager.Quest1_ObjectiveTargetValue = reader.ReadInt32();
            Quests.QuestManager.Quest1_ObjectiveType= reader.ReadInt32();


            Quests.QuestManager.Quest2_Level = reader.ReadInt32();
            Quests.QuestManager.Quest2_ObjectiveProgressValue = reader.ReadInt32();
            Quests.QuestManager.Quest2_ObjectiveTargetValue = reader.ReadInt32();
            Quests.QuestManager.Quest2_ObjectiveType = reader.ReadInt32();

            Quests.QuestManager.Quest3_Level = reader.ReadInt32();
            Quests.QuestManager.Quest3_ObjectiveProgressValue = reader.ReadInt32();
            Quests.QuestManager.Quest3_ObjectiveTargetValue = reader.ReadInt32();
            Quests.QuestManager.Quest3_ObjectiveType = reader.ReadInt32();

            DailyDungeon.DailyDungeonString = reader.ReadString();

            for (int i = 0; i < localplayer.MonstersSeenOrCaptured.Length; i++)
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
            Player.StaminaTutorialComplete = reader.ReadBoolean();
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
            Player.StatNumberOfMonstersSetFree_Released= reader.ReadInt32();

            Player.LastUniqueDay = DateTime.FromBinary(reader.ReadInt64());


            Player.Stat_HighestAttackValue = reader.ReadInt32();
            Player.Stat_AllTime_MultiplayerGamesPlayed= reader.ReadInt32();
           
            Player.Stat_TrohyDiceGained = reader.ReadInt32();
            Player.Stat_TrophyDceLost = reader.ReadInt32();

            Player.Progress_PVP_Tree_Ladder0 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder1 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder2 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder3 = reader.ReadByte();

            Player.LeaderboardShiftProgress = (float)reader.ReadDouble();

            Player.Stat_AllTimeDiceBuilt= reader.ReadInt32();
            Player.Stat_AllTimeSoftCurrencyCollected = reader.ReadInt32();
            Player.Stat_AllTimeSoftCurrencySpent = reader.ReadInt32();
            Player.Stat_AllTimeSoftCurrencypurchased = reader.ReadInt32();
            Player.Stat_SoftCurrencyPurchased= reader.ReadInt32();
            Player.stat_total_spent_in_usd = reader.ReadInt32();
            Player.Stat_NumberOfTimesEnhanced= reader.ReadInt32();
            Player.Stat_NumberOfTimesSameMonsterEnhanced= reader.ReadInt32();

            Player.Stat_HighestLevelMonsterTrainedTo = reader.ReadInt32();
            Player.Stat_NumSmashDice = reader.ReadInt32();
            Player.Stat_UncutDicePurchasedWithIAP = reader.ReadInt32();
            Player.Stat_UncutDiceAllTimeSpent = reader.ReadInt32();

            Player.Stat_AllTime_SinglePlayerGamesPlayed = reader.ReadInt32();
            Player.Stat_AllTime_SinglePlayerGamesLost= reader.ReadInt32();
            Player.Stat_AllTime_SinglePlayerGamesWon = reader.ReadInt32();

            for (int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
            {
                localplayer.ItemsCollected_Unassigned[i] = reader.ReadSByte();
            }

            localplayer.Stat_TotalEnemiesKilled = reader.ReadInt32();
            localplayer.Stat_TotalDiceRolled = reader.ReadInt32();
            localplayer.Stat_TimesDied = reader.ReadInt32();

            Player.StaminaLifeCount_SinglePlayer = reader.ReadByte();

            if (!Game1.g_isStaminaEnabled)
            {
                Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
            }

            localplayer.TimeLastBattleEnded = DateTime.FromBinary(reader.ReadInt64());
            localplayer.TimeSinceLastPVPBattle = DateTime.FromBinary(reader.ReadInt64());

            Player.RiskyTowerMonsterCatcherLevel = reader.ReadInt32();
            Player.RiskyTowerRewardCurrency = reader.ReadInt32();

            for (int i = 0; i < localplayer.heroes.Length; i++)
            {
                localplayer.heroes[i].RiskyTowerProgress = reader.ReadInt32();
                localplayer.heroes[i].AdventureProgress = reader.ReadInt32();
                localplayer.heroes[i].AdventureRewards = reader.ReadInt32();
                localplayer.heroes[i].AdventureRewardCurrency = reader.ReadInt32();

                localplayer.heroes[i].skin_Appearance = reader.ReadByte();
                localplayer.heroes[i].battledata.CaptureDice = reader.ReadInt32();
                localplayer.heroes[i].PremiumMonsterSlotsPurchased = reader.ReadInt32();

                //secondary colour
                localplayer.heroes[i].battledata.SecondaryColour = new Vector3(0, 0, 0);
                localplayer.heroes[i].battledata.SecondaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[i].battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[i].battledata.SecondaryColour.Z = (float)reader.ReadDouble();

                localplayer.heroes[i].TertiaryColour = new Vector3(0, 0, 0);
                localplayer.heroes[i].TertiaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[i].TertiaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[i].TertiaryColour.Z = (float)reader.ReadDouble();


                for (int b = 0; b < 4; b++)
                {
                    localplayer.heroes[i].battledata.ActiveDiceList[b] = (DiceType)reader.ReadInt32();
                }

                for (int b = 0; b < localplayer.heroes[i].battledata.sDiceStatus.Length; b++)
                {
                    localplayer.heroes[i].battledata.sDiceStatus[b].dicestatus = (DiceStatus)reader.ReadInt32();
                    localplayer.heroes[i].battledata.sDiceStatus[b].SlotAssignedTo = reader.ReadInt32();
                }

                for (int j = 0; j < 4; j++)
                {

                    localplayer.heroes[i].battledata.itemsheld.items[j].ItemID = reader.ReadInt32();
                    localplayer.heroes[i].battledata.itemsheld.items[j].SetUpItem();
                }
                localplayer.heroes[i].battledata.CurrentXPLevel = reader.ReadInt32();
                localplayer.heroes[i].battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();
                localplayer.heroes[i].battledata.NumberOfUnlockedDice = reader.ReadInt32();
                localplayer.heroes[i].battledata.MaxHealth = reader.ReadInt32();

                localplayer.heroes[i].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[i].battledata.MaxHealth);
                localplayer.heroes[i].Stat_DiceRolled = reader.ReadInt32();
                localplayer.heroes[i].Stat_EnemiesKilled = reader.ReadInt32();
                localplayer.heroes[i].Stat_EnemiesCaptured = reader.ReadInt32();
                localplayer.heroes[i].Stat_MultiplayerBattles = reader.ReadInt32();
                localplayer.heroes[i].Stat_RollingRoundsCompleted = reader.ReadInt32();
                localplayer.heroes[i].Stat_TotalATtackPointsRolled = reader.ReadInt32();
                localplayer.heroes[i].CalculateStats();



                //Pet monsters currently in party
                for (int m = 0; m < localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters.Length; m++)
                {
                    localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters[m] = reader.ReadInt32();
                }

                //Pet Monsters
                for (int h = 0; h < localplayer.heroes[i].PetMonsters.Length; h++)
                {
                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.MonsterGrowthScale = (float)reader.ReadDouble();

                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.CaptureDice = reader.ReadInt32();


                    //secondary colour
                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.SecondaryColour = new Vector3(0, 0, 0);
                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.SecondaryColour.X = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.SecondaryColour.Z = (float)reader.ReadDouble();

                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.CurrentXPLevel = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();

                    localplayer.heroes[i].PetMonsters[h].MonsterID = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[h].MaxHealth = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.NumberOfUnlockedDice = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[h].petmonster.battledata.ActiveDiceList = new DiceType[4];
                    for (int b = 0; b < 4; b++)
                    {
                        localplayer.heroes[i].PetMonsters[h].petmonster.battledata.ActiveDiceList[b] = (DiceType)reader.ReadInt32();
                    }

                    for (int b = 0; b < localplayer.heroes[i].PetMonsters[h].petmonster.battledata.sDiceStatus.Length; b++)
                    {
                        localplayer.heroes[i].PetMonsters[h].petmonster.battledata.sDiceStatus[b].dicestatus = (DiceStatus)reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[h].petmonster.battledata.sDiceStatus[b].SlotAssignedTo = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[h].petmonster.battledata.sDiceStatus[b].DiceLevel = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[h].petmonster.battledata.sDiceStatus[b].DiceXP_ThisLevel = reader.ReadInt32();

                    }
                    for (int j = 0; j < 4; j++)  //held items
                    {

                        localplayer.heroes[i].PetMonsters[h].petmonster.battledata.itemsheld.items[j].ItemID = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[h].petmonster.battledata.itemsheld.items[j].SetUpItem();
                    }

                    localplayer.heroes[i].PetMonsters[h].petmonster.Rank_WorstZero_S5 = reader.ReadInt32();
                    if (localplayer.heroes[i].PetMonsters[h].MonsterID!= -1)
                        localplayer.heroes[i].PetMonsters[h].SetMonstersUpAfterDataLoad();
                }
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

            {

                localplayer.CurentlyAvailableLevels[0] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[1] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[2] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[3] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[4] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[5] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[6] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[7] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[8] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[9] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[10] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[11] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[12] = reader.ReadInt32();
				localplayer.CurentlyAvailableLevels[13] = reader.ReadInt32();
                localplayer.CurentlyAvailableLevels[14] = reader.ReadInt32();




            }

            localplayer.Coins = reader.ReadInt32();
            Game1.MusicVolume = ((float)reader.ReadInt32() * 0.1f);
            Game1.SFXVolume = ((float)reader.ReadInt32() *0.1f);


            SaveRevengeBattles.LoadRevengeBattles(reader);

            Player.PlayerHasPurchasedFirstTimeBuyerPack = reader.ReadInt32();
            if (Game1.g_isStaminaEnabled)
            {
                Game1.Feature_SP_Stamina_Disabled = false;
            }
            Game1.Feature_PVP_Stamina_Dasabled = false;


        }
    }
}
