/*
 * Restores the local player and static game state from a binary save through a caller-supplied
 * BinaryReader, reading each primitive in a fixed order that must match the writer byte for byte.
 * The calledFromCloudSave flag changes only the sign-in section: a cloud load discards the saved
 * sign-in type and records the saved IDs and names as "Ori" values as well as loading them. After
 * coins and volumes, the same reader is handed to SaveRevengeBattles so that battle records are
 * read from the bytes that immediately follow. Reading past the end of the stream throws
 * EndOfStreamException, and any misaligned read corrupts every later value.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.SaveSystem
{    
    /// <summary>
    /// Static-only loader with no state of its own; results land in the passed Player and in static
    /// fields on other types.
    /// </summary>
    internal class SaveVersion_0_5
    {        
        /// <summary>
        /// Reading starts at the reader's current position, and the first value expected there is
        /// the save timestamp.
        /// </summary>
        public static void LoadVersion_0_5(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false)
        {
            // The Int64 is turned back into a DateTime with DateTime.FromBinary, which rebuilds
            // both the ticks and the DateTimeKind stored by ToBinary.
            long TicksFromDateTime = reader.ReadInt64();
            Game1.SaveTimeStamp = DateTime.FromBinary(TicksFromDateTime);

            Player.IsLoggedInToGameCenterAndKongregate = reader.ReadBoolean();
            // A local load applies the saved sign-in type; a cloud load still reads the string,
            // only to keep the stream position aligned.
            if (calledFromCloudSave == false)
            {
                SignInController.mInstance.LoadSignInType(reader.ReadString());
            }
            else
            {
                // Read but discard - we always want to use current
                reader.ReadString();
            }

            
            if (calledFromCloudSave)
            {       
                // A cloud load reads the same four strings in the same order as a local load, but
                // also keeps them through the SetOri calls before loading them.
                string primaryPlayerID = reader.ReadString();
                string displayName = reader.ReadString();
                string secondaryPlayerID = reader.ReadString();
                string secondaryDisplayName = reader.ReadString();

                SignInController.mInstance.SetOriPlayerID(primaryPlayerID);
                SignInController.mInstance.SetOriDisplayName(displayName);
                SignInController.mInstance.SetOriSecondaryPlayerID(secondaryPlayerID);
                SignInController.mInstance.SetOriSecondaryDisplayName(secondaryDisplayName);

                SignInController.mInstance.LoadPlayerID(primaryPlayerID);
                SignInController.mInstance.LoadDisplayName(displayName);
                SignInController.mInstance.LoadSecondaryID(secondaryPlayerID);
                SignInController.mInstance.LoadSecondaryDisplayName(secondaryDisplayName);               
            }
            else
            {
                // A local load takes the four strings in the same order (primary ID, display name,
                // secondary ID, secondary display name) and only loads them.
                SignInController.mInstance.LoadPlayerID(reader.ReadString());
                SignInController.mInstance.LoadDisplayName(reader.ReadString());
                SignInController.mInstance.LoadSecondaryID(reader.ReadString());
                SignInController.mInstance.LoadSecondaryDisplayName(reader.ReadString());

            }
	
            Player.Metrics_UID = reader.ReadString();

            // Three quests in turn, each made of four Int32 values: level, progress, target, then
            // objective type, which is 12 ints in all.
            Quests.QuestManager.Quest1_Level = reader.ReadInt32();
            Quests.QuestManager.Quest1_ObjectiveProgressValue = reader.ReadInt32();
            Quests.QuestManager.Quest1_ObjectiveTargetValue = reader.ReadInt32();
            Quests.QuestManager.Quest1_ObjectiveType = reader.ReadInt32();

            Quests.QuestManager.Quest2_Level = reader.ReadInt32();
            Quests.QuestManager.Quest2_ObjectiveProgressValue = reader.ReadInt32();
            Quests.QuestManager.Quest2_ObjectiveTargetValue = reader.ReadInt32();
            Quests.QuestManager.Quest2_ObjectiveType = reader.ReadInt32(); 

            Quests.QuestManager.Quest3_Level = reader.ReadInt32();
            Quests.QuestManager.Quest3_ObjectiveProgressValue = reader.ReadInt32();
            Quests.QuestManager.Quest3_ObjectiveTargetValue = reader.ReadInt32();
            Quests.QuestManager.Quest3_ObjectiveType = reader.ReadInt32();

            // BinaryReader.ReadString expects a length-prefixed string, the form
            // BinaryWriter.Write(string) produces.
            DailyDungeon.DailyDungeonString = reader.ReadString();
            Player.UncutDiceCount = reader.ReadInt32();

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

           // A single boolean byte sits between the shard counts and the shop values, so it has to
           // be read exactly here.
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

            // Restored from its Int64 binary form in the same way as the save timestamp.
            Player.LastUniqueDay = DateTime.FromBinary(reader.ReadInt64());

            Player.Stat_HighestAttackValue = reader.ReadInt32();

            Player.Stat_AllTime_MultiplayerGamesPlayed = reader.ReadInt32();
            Player.Stat_TrohyDiceGained = reader.ReadInt32();
            Player.Stat_TrophyDceLost = reader.ReadInt32();

            // The four ladder progress values are single bytes, 0 to 255 each.
            Player.Progress_PVP_Tree_Ladder0 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder1 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder2 = reader.ReadByte();
            Player.Progress_PVP_Tree_Ladder3 = reader.ReadByte();
            // Stored as an 8-byte double and narrowed to float on load.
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

            for (int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
            {                
                // Exactly one byte is read per array entry, with the count taken from the live
                // array length.
                localplayer.ItemsCollected_Unassigned[i] = reader.ReadSByte();
            }

            localplayer.Stat_TotalEnemiesKilled = reader.ReadInt32();
            localplayer.Stat_TotalDiceRolled = reader.ReadInt32();
            localplayer.Stat_TimesDied = reader.ReadInt32();

            // The byte is consumed even when stamina is disabled and the value is overwritten, so
            // the stream stays aligned.
            Player.StaminaLifeCount_SinglePlayer = reader.ReadByte();
            if (Game1.g_isStaminaEnabled == false)
            {
                Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
            }

            localplayer.TimeLastBattleEnded = DateTime.FromBinary(reader.ReadInt64());
            localplayer.TimeSinceLastPVPBattle = DateTime.FromBinary(reader.ReadInt64());

            for (int i = 0; i < localplayer.heroes.Length; i++)
            {
                // Per-hero block; compared with the pet blocks, the hero has an extra Int32 for
                // premium slots right after its capture dice.
                localplayer.heroes[i].skin_Appearance = reader.ReadByte();
                localplayer.heroes[i].battledata.CaptureDice = reader.ReadInt32();

                localplayer.heroes[i].PremiumMonsterSlotsPurchased = reader.ReadInt32();

                // Each colour channel is an 8-byte double narrowed to float, giving 24 bytes per
                // colour.
                localplayer.heroes[i].battledata.SecondaryColour = new Vector3(0F, 0F, 0F);
                localplayer.heroes[i].battledata.SecondaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[i].battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[i].battledata.SecondaryColour.Z = (float)reader.ReadDouble();

                localplayer.heroes[i].TertiaryColour = new Vector3(0F, 0F, 0F);
                localplayer.heroes[i].TertiaryColour.X = (float)reader.ReadDouble();
                localplayer.heroes[i].TertiaryColour.Y = (float)reader.ReadDouble();
                localplayer.heroes[i].TertiaryColour.Z = (float)reader.ReadDouble();
                
                for (int k = 0; k < 4; k++)
                {
                    // Always four Int32 dice entries per hero, cast to DiceType without any range
                    // check.
                    localplayer.heroes[i].battledata.ActiveDiceList[k] = (DiceType)reader.ReadInt32();
                }

                // The hero's status entries are two Int32 values each, while the pet entries below
                // use four.
                for (int k = 0; k < localplayer.heroes[i].battledata.sDiceStatus.Length; k++)
                {                   
                    localplayer.heroes[i].battledata.sDiceStatus[k].dicestatus = (DiceStatus)reader.ReadInt32();
                    localplayer.heroes[i].battledata.sDiceStatus[k].SlotAssignedTo = reader.ReadInt32();                    
                }

                for (int k = 0; k < 4; k++)
                {                   
                    localplayer.heroes[i].battledata.itemsheld.items[k].ItemID = reader.ReadInt32();
                    localplayer.heroes[i].battledata.itemsheld.items[k].SetUpItem();
                }
                
                localplayer.heroes[i].battledata.CurrentXPLevel = reader.ReadInt32();
                localplayer.heroes[i].battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();
                
                localplayer.heroes[i].battledata.NumberOfUnlockedDice = reader.ReadInt32();
                
                localplayer.heroes[i].battledata.MaxHealth = reader.ReadInt32();
                // The health bar is rebuilt from the MaxHealth just read, so this line has to
                // follow that read.
                localplayer.heroes[i].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[i].battledata.MaxHealth);                

                localplayer.heroes[i].Stat_DiceRolled = reader.ReadInt32();                
                
                localplayer.heroes[i].Stat_EnemiesKilled = reader.ReadInt32();                
                
                localplayer.heroes[i].Stat_EnemiesCaptured = reader.ReadInt32();
                
                localplayer.heroes[i].Stat_MultiplayerBattles = reader.ReadInt32();
                
                localplayer.heroes[i].Stat_RollingRoundsCompleted = reader.ReadInt32();
               
                localplayer.heroes[i].Stat_TotalATtackPointsRolled = reader.ReadInt32();                

                // Stats are recalculated after the hero's own fields and before its pets are read.
                localplayer.heroes[i].CalculateStats();

                // The party index count comes from the live array length, which must match the
                // length at save time.
                for (int k = 0; k < localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters.Length; k++)
                {
                    localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters[k] = reader.ReadInt32();
                }

                // Every pet slot is read in full, even an empty one, to keep the byte layout
                // intact.
                for (int k = 0; k < localplayer.heroes[i].PetMonsters.Length; k++)
                {
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.MonsterGrowthScale = (float)reader.ReadDouble();                    
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.CaptureDice = reader.ReadInt32();
                    
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.SecondaryColour = new Vector3(0F, 0F, 0F);
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.SecondaryColour.X = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.SecondaryColour.Y = (float)reader.ReadDouble();
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.SecondaryColour.Z = (float)reader.ReadDouble();
                    
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.CurrentXPLevel = reader.ReadInt32();
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();
                    
                    localplayer.heroes[i].PetMonsters[k].MonsterID = reader.ReadInt32();
                    
                    localplayer.heroes[i].PetMonsters[k].MaxHealth = reader.ReadInt32();
                    
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.NumberOfUnlockedDice = reader.ReadInt32();

                    // Pets receive a new four-entry dice array before it is filled.
                    localplayer.heroes[i].PetMonsters[k].petmonster.battledata.ActiveDiceList = new DiceType[4];
                    for (int j = 0; j < 4; j++)
                    {
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.ActiveDiceList[j] = (DiceType)reader.ReadInt32();
                    }

                    // Each pet status entry is four Int32 values: status, slot, dice level and XP
                    // within that level.
                    for (int j = 0; j < localplayer.heroes[i].PetMonsters[k].petmonster.battledata.sDiceStatus.Length; j++)
                    {                        
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.sDiceStatus[j].dicestatus = (DiceStatus)reader.ReadInt32();                        
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.sDiceStatus[j].SlotAssignedTo = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.sDiceStatus[j].DiceLevel = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.sDiceStatus[j].DiceXP_ThisLevel = reader.ReadInt32();
                    }
                    for (int j = 0; j < 4; j++)
                    {
                       
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.itemsheld.items[j].ItemID = reader.ReadInt32();
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.itemsheld.items[j].SetUpItem();
                    }

                   
                    localplayer.heroes[i].PetMonsters[k].petmonster.Rank_WorstZero_S5 = reader.ReadInt32();
                    
                    // A MonsterID of -1 marks an empty slot; its bytes are consumed, but the
                    // after-load setup is skipped.
                    if (localplayer.heroes[i].PetMonsters[k].MonsterID != -1)
                    {
                        localplayer.heroes[i].PetMonsters[k].SetMonstersUpAfterDataLoad();
                    }
                }

                // Unlocks are set up only after all of this hero's pet slots have been read.
                localplayer.heroes[i].SetUpUnlocksAfterLoad();
            }

            Player.LevelsPlayed = reader.ReadInt32();
            // Level Progress
            for (int i = 0; i < Player.CompletedLevelsPerArea.Length; i++)
            {
                Player.CompletedLevelsPerArea[i] = reader.ReadByte();
            }

            for (int i = 0; i < Player.UnlockedLevelsPerArea.Length; i++)
            {
                Player.UnlockedLevelsPerArea[i] = reader.ReadByte();
            }

            localplayer.HighestLevelReachedInRiskyTower = reader.ReadInt32();

            // A fixed 15 Int32 values, independent of the array's length.
            for (int i = 0; i < 15; i++)
            {             
                localplayer.CurentlyAvailableLevels[i] = reader.ReadInt32();
            }

            localplayer.Coins = reader.ReadInt32();

            // Volumes are saved as integer tenths; for example a saved 5 becomes 5 * 0.1f = 0.5f.
            Game1.MusicVolume = reader.ReadInt32() * 0.1f;            
            Game1.SFXVolume = reader.ReadInt32() * 0.1f;



            // Revenge System      
            SaveRevengeBattles.LoadRevengeBattles(reader);       

            // This runs after the battle records are read; the single-player stamina flag is
            // cleared only when stamina is enabled, while the PVP flag is always cleared.
            if (Game1.g_isStaminaEnabled == true)
            {
                Game1.Feature_SP_Stamina_Disabled = false;
            }
            Game1.Feature_PVP_Stamina_Dasabled = false;
        }
    }
}
