/*
 * Restores a version 1.11 save by reading one BinaryReader strictly in sequence. The data goes
 * into static state on Player, Game1, QuestManager, DailyDungeon and SignInController, and into
 * the passed localplayer and its heroes and pet monsters. No field is tagged or length-prefixed,
 * so every read must match the writer's order and width, and any change shifts all values after
 * it. Most loop counts come from the current lengths of localplayer's arrays, so those arrays must
 * be sized as they were when the file was written. The cloud-save flag only changes how the
 * sign-in type and player IDs are applied.
 */
using System;
using System.Linq;
using System.Diagnostics; // for debug messages
using System.Runtime.Serialization; // required to save data persistently
using System.Xml.Serialization;

using System.IO;
using System.IO.IsolatedStorage;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

using PrilaTro.Quests;

namespace PrilaTro.SaveSystem
{
  class SaveVersion_1_11
  {
    public static void LoadVersion_1_11(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false)
    {

      // The save time is stored as DateTime.ToBinary output, so FromBinary restores both the ticks
      // and the DateTimeKind.
      long UTCFileSaveTime_Bin = reader.ReadInt64();
      Game1.SaveTimeStamp = DateTime.FromBinary(UTCFileSaveTime_Bin);

      Player.IsLoggedInToGameCenterAndKongregate = reader.ReadBoolean();
      // On the cloud path the sign-in type string is still read, to keep the stream aligned, but
      // it is discarded so the local sign-in type is kept.
      if (calledFromCloudSave == false)
      {
        SignInController.mInstance.LoadSignInType(reader.ReadString());
      }
      else reader.ReadString();

      // For a cloud save the four ID strings are recorded as the "Ori" values and also loaded as
      // the current ones, in the order player ID, display name, secondary ID, secondary display
      // name.
      if (calledFromCloudSave == true)
      {
        // WE NEED TO SAVE THE ORIGINAL ONE
        string string_OldPlayerID = reader.ReadString();
        string string_OldUsername = reader.ReadString();
        string string_OldSecondaryID = reader.ReadString();
        string string_OldSecondaryDisplayName = reader.ReadString();// for the switching back back bug.
        
        SignInController.mInstance.SetOriPlayerID(string_OldPlayerID);
        SignInController.mInstance.SetOriDisplayName(string_OldUsername);
        SignInController.mInstance.SetOriSecondaryPlayerID(string_OldSecondaryID);
        SignInController.mInstance.SetOriSecondaryDisplayName(string_OldSecondaryDisplayName);
        
        SignInController.mInstance.LoadPlayerID(string_OldPlayerID);
        SignInController.mInstance.LoadDisplayName(string_OldUsername);
        SignInController.mInstance.LoadSecondaryID(string_OldSecondaryID);
        SignInController.mInstance.LoadSecondaryDisplayName(string_OldSecondaryDisplayName);
      }
      else
      {
        // The local path reads the same four strings in the same order and loads them directly
        // with no "Ori" copy.
        SignInController.mInstance.LoadPlayerID(reader.ReadString());
        SignInController.mInstance.LoadDisplayName(reader.ReadString());
        SignInController.mInstance.LoadSecondaryID(reader.ReadString());
        SignInController.mInstance.LoadSecondaryDisplayName(reader.ReadString());
      }

      Player.Metrics_UID = reader.ReadString();

      #region Quest Data
      // Three quests follow, each as four Int32 values in the order level, progress, target, type:
      // twelve ints, 48 bytes in all.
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
      #endregion

      DailyDungeon.DailyDungeonString = reader.ReadString();


      // Doors Opened/Dice Unlocked
      Player.UncutDiceCount = reader.ReadInt32();

      // The count is not stored in the file; it is taken from the array length, so the array must
      // match the writer's size.
      for (int m = 0; m < localplayer.MonstersSeenOrCaptured.Length; m++)
      {
        localplayer.MonstersSeenOrCaptured[m] = reader.ReadInt32();
      }

      // Actual Dice Shards Collected
      localplayer.DiceShardInventory.NormalShardCount = reader.ReadInt32();
      localplayer.DiceShardInventory.RareShardCount = reader.ReadInt32();
      localplayer.DiceShardInventory.HealthShardCount = reader.ReadInt32();
      localplayer.DiceShardInventory.FireShardCount = reader.ReadInt32();
      localplayer.DiceShardInventory.ForestShardCount = reader.ReadInt32();
      localplayer.DiceShardInventory.WaterShardCount = reader.ReadInt32();
      #region VaryRareShards
      localplayer.DiceShardInventory.VeryRareShardCount = reader.ReadInt32();
      #endregion

      Player.AchievementReached_TrainMonsterToLevel30 = reader.ReadBoolean();

      Player.ShopItems_PheonixUp_UpgradeLevelLevel = reader.ReadInt32();
      Player.ShopItems_PhoenixUpItemsStored = reader.ReadInt32();
      Player.ShopItems_MonsterCatcher_UpgradeLevelLevel = reader.ReadInt32();

      Player.TrophyDiceCount = reader.ReadInt32();
      Player.ConsecutivePVPWins = reader.ReadInt32();

      // general stats
      Player.Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer = reader.ReadInt32();
      Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers = reader.ReadInt32();
      Player.MonstersCaught_AllTimeCount = reader.ReadInt32();
      Player.Stat_AllTime_MultiplayerGamesWon = reader.ReadInt32();
      Player.Stat_AllTime_MultiplayerGamesLost = reader.ReadInt32();
      Player.Stat_UniqueDaysLoggedIn = reader.ReadInt32();
      Player.StatNumberOfMonstersSetFree_Released = reader.ReadInt32(); // Changed from StatNumberOfMonstersSetFree - 06-APR-15
      // Stored as a binary DateTime Int64, like the save timestamp.
      long lastUniqueDayRAW = reader.ReadInt64();
      Player.LastUniqueDay = DateTime.FromBinary(lastUniqueDayRAW);

      Player.Stat_HighestAttackValue = reader.ReadInt32();
      Player.Stat_AllTime_MultiplayerGamesPlayed = reader.ReadInt32();
      Player.Stat_TrohyDiceGained = reader.ReadInt32();
      Player.Stat_TrophyDceLost = reader.ReadInt32();

      // Load PVP Tree Progress
      Player.Progress_PVP_Tree_Ladder0 = reader.ReadByte();
      Player.Progress_PVP_Tree_Ladder1 = reader.ReadByte();
      Player.Progress_PVP_Tree_Ladder2 = reader.ReadByte();
      Player.Progress_PVP_Tree_Ladder3 = reader.ReadByte();

      // Stored as an 8-byte double and narrowed to float.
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

      // One signed byte per slot, so values range from -128 to 127.
      for (int m = 0; m < localplayer.ItemsCollected_Unassigned.Length; m++)
      {
        localplayer.ItemsCollected_Unassigned[m] = reader.ReadSByte();
      }

      localplayer.Stat_TotalEnemiesKilled = reader.ReadInt32();
      localplayer.Stat_TotalDiceRolled = reader.ReadInt32();
      localplayer.Stat_TimesDied = reader.ReadInt32();

      Player.StaminaLifeCount_SinglePlayer = reader.ReadByte();
      // The stamina byte is always read to keep the stream aligned; when stamina is disabled it is
      // then replaced with the balance default.
      if (Game1.g_isStaminaEnabled == false) Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
      
      localplayer.TimeLastBattleEnded = DateTime.FromBinary(reader.ReadInt64());

      // PVP stamina
      long localPlayertimeSinceLastPVPBattle = reader.ReadInt64();
      localplayer.TimeSinceLastPVPBattle = DateTime.FromBinary(localPlayertimeSinceLastPVPBattle);

      // Each hero is one block with a fixed layout; pet monster blocks are nested inside it, so
      // the hero and pet array sizes together set how many bytes this loop consumes.
      for (int m = 0; m < localplayer.heroes.Length; m++)
      {
        localplayer.heroes[m].skin_Appearance = (byte)reader.ReadByte();

        localplayer.heroes[m].battledata.CaptureDice = reader.ReadInt32();
        localplayer.heroes[m].PremiumMonsterSlotsPurchased = reader.ReadInt32();

        // Colours are three doubles (24 bytes) narrowed to float; the vector is rebuilt before its
        // components are set.
        localplayer.heroes[m].battledata.SecondaryColour = new Vector3(0, 0, 0);
        localplayer.heroes[m].battledata.SecondaryColour.X = (float)reader.ReadDouble();
        localplayer.heroes[m].battledata.SecondaryColour.Y = (float)reader.ReadDouble();
        localplayer.heroes[m].battledata.SecondaryColour.Z = (float)reader.ReadDouble();

        localplayer.heroes[m].TertiaryColour = new Vector3(0, 0, 0);
        localplayer.heroes[m].TertiaryColour.X = (float)reader.ReadDouble();
        localplayer.heroes[m].TertiaryColour.Y = (float)reader.ReadDouble();
        localplayer.heroes[m].TertiaryColour.Z = (float)reader.ReadDouble();

        // Exactly four active dice per hero, each an Int32 cast to DiceType, written into the
        // existing array.
        for (int n = 0; n < 4; n++)
          localplayer.heroes[m].battledata.ActiveDiceList[n] = (DiceType)reader.ReadInt32();

        // Hero dice status entries take two Int32 each, whereas pet monster entries further on
        // take four.
        for (int j = 0; j < localplayer.heroes[m].battledata.sDiceStatus.Length; j++)
        {
          localplayer.heroes[m].battledata.sDiceStatus[j].dicestatus = (DiceStatus)reader.ReadInt32();
          localplayer.heroes[m].battledata.sDiceStatus[j].SlotAssignedTo = reader.ReadInt32();
        }
        for (int j = 0; j < 4; j++)
        {
          localplayer.heroes[m].battledata.itemsheld.items[j].ItemID = reader.ReadInt32();
          // SetUpItem runs right after each ID is set, so the item is prepared from the loaded ID.
          localplayer.heroes[m].battledata.itemsheld.items[j].SetUpItem();
        }

        localplayer.heroes[m].battledata.CurrentXPLevel = reader.ReadInt32();
        localplayer.heroes[m].battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();
        localplayer.heroes[m].battledata.NumberOfUnlockedDice = reader.ReadInt32();
        localplayer.heroes[m].battledata.MaxHealth = reader.ReadInt32();
        // The health bar is rebuilt from the loaded MaxHealth, so this must come after that read.
        localplayer.heroes[m].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[m].battledata.MaxHealth);

        localplayer.heroes[m].Stat_DiceRolled = reader.ReadInt32();
        localplayer.heroes[m].Stat_EnemiesKilled = reader.ReadInt32();
        localplayer.heroes[m].Stat_EnemiesCaptured = reader.ReadInt32();
        localplayer.heroes[m].Stat_MultiplayerBattles = reader.ReadInt32();
        localplayer.heroes[m].Stat_RollingRoundsCompleted = reader.ReadInt32();
        localplayer.heroes[m].Stat_TotalATtackPointsRolled = reader.ReadInt32();
        // Stats are recalculated only after all hero fields above are loaded.
        localplayer.heroes[m].CalculateStats();
        
        for (int x = 0; x < localplayer.heroes[m].PetMonstersAssignToParty_IndexFromPetMonsters.Length; x++)
        {
          localplayer.heroes[m].PetMonstersAssignToParty_IndexFromPetMonsters[x] = reader.ReadInt32();
        }

        // Each pet slot is read in full whether or not it holds a monster, so every slot takes the
        // same number of bytes.
        for (int l = 0; l < localplayer.heroes[m].PetMonsters.Length; l++)
        {
          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.MonsterGrowthScale = (float)reader.ReadDouble();
          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.CaptureDice = reader.ReadInt32();

          // colour
          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.SecondaryColour = new Vector3(0, 0, 0);
          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.SecondaryColour.X = (float)reader.ReadDouble();
          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.SecondaryColour.Y = (float)reader.ReadDouble();
          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.SecondaryColour.Z = (float)reader.ReadDouble();

          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.CurrentXPLevel = reader.ReadInt32();
          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();

          localplayer.heroes[m].PetMonsters[l].MonsterID = reader.ReadInt32();
          localplayer.heroes[m].PetMonsters[l].MaxHealth = reader.ReadInt32();
          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.NumberOfUnlockedDice = reader.ReadInt32();

          // Pets get a fresh four-entry ActiveDiceList, while the hero's existing list is reused.
          localplayer.heroes[m].PetMonsters[l].petmonster.battledata.ActiveDiceList = new DiceType[4];
          for (int n = 0; n < 4; n++)
            localplayer.heroes[m].PetMonsters[l].petmonster.battledata.ActiveDiceList[n] = (DiceType)reader.ReadInt32();


          // Per entry: status, slot, dice level and XP into this level, four Int32 values.
          for (int n = 0; n < localplayer.heroes[m].PetMonsters[l].petmonster.battledata.sDiceStatus.Length; n++)
          {
            localplayer.heroes[m].PetMonsters[l].petmonster.battledata.sDiceStatus[n].dicestatus = (DiceStatus)reader.ReadInt32();
            localplayer.heroes[m].PetMonsters[l].petmonster.battledata.sDiceStatus[n].SlotAssignedTo = reader.ReadInt32();
            localplayer.heroes[m].PetMonsters[l].petmonster.battledata.sDiceStatus[n].DiceLevel = reader.ReadInt32();
            localplayer.heroes[m].PetMonsters[l].petmonster.battledata.sDiceStatus[n].DiceXP_ThisLevel = reader.ReadInt32();

          }
          for (int n = 0; n < 4; n++)
          {
            localplayer.heroes[m].PetMonsters[l].petmonster.battledata.itemsheld.items[n].ItemID = reader.ReadInt32();
            localplayer.heroes[m].PetMonsters[l].petmonster.battledata.itemsheld.items[n].SetUpItem();
          }

          localplayer.heroes[m].PetMonsters[l].petmonster.Rank_WorstZero_S5 = reader.ReadInt32();

          // A MonsterID of -1 marks an empty slot, so setup is skipped; its data has still been
          // consumed above.
          if (localplayer.heroes[m].PetMonsters[l].MonsterID != -1)
          {
            localplayer.heroes[m].PetMonsters[l].SetMonstersUpAfterDataLoad();
          }
        }

        // Runs once per hero, after all its pet monsters are loaded.
        localplayer.heroes[m].SetUpUnlocksAfterLoad();
      }

      // V106
      Player.LevelsPlayed = reader.ReadInt32();

      // One byte per area, so each count ranges from 0 to 255.
      for (int m = 0; m < Player.CompletedLevelsPerArea.Length; m++)
      {
        Player.CompletedLevelsPerArea[m] = reader.ReadByte();
      }
      for (int m = 0; m < Player.UnlockedLevelsPerArea.Length; m++)
      {
        Player.UnlockedLevelsPerArea[m] = reader.ReadByte();
      }

      localplayer.HighestLevelReachedInRiskyTower = reader.ReadInt32();

      // Always reads 15 values whatever the array length, so CurentlyAvailableLevels needs at
      // least 15 entries.
      for (int m = 0; m < 15; m++)
      {
        localplayer.CurentlyAvailableLevels[m] = reader.ReadInt32();
      }

      localplayer.Coins = reader.ReadInt32();

      // Volumes are stored as integer tenths, e.g. 7 gives 0.7f.
      Game1.MusicVolume = (float)reader.ReadInt32() * 0.1f;
      Game1.SFXVolume = (float)reader.ReadInt32() * 0.1f;

      // Revenge battles are read from the same reader, so their bytes sit between the volumes and
      // the buyer-pack value.
      SaveRevengeBattles.LoadRevengeBattles(reader);

      // Stored as an Int32 rather than a bool.
      Player.PlayerHasPurchasedFirstTimeBuyerPack = reader.ReadInt32();

      // The single-player stamina flag is cleared only when stamina is enabled, while the PVP flag
      // is always cleared.
      if (Game1.g_isStaminaEnabled == true) Game1.Feature_SP_Stamina_Disabled = false;
      Game1.Feature_PVP_Stamina_Dasabled = false;
    }
  }
}
