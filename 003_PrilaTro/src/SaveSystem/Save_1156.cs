/*
 * Loads a 1156-format save by passing one BinaryReader through a fixed sequence of
 * StaticSaveFunctions loaders. Each loader consumes its section positionally, so the calls must
 * keep the writer's order. calledFromCloudSave is passed only to the sign-in type and player ID
 * loaders.
 */
using System.IO;

namespace PrilaTro.SaveSystem
{
  class Save_1156
  {
    public static void LoadVersion1156(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false, int FileToRead = 0)
    {
      // load uncut dice, set default values of validators.

      StaticSaveFunctions.LoadUncutDiceCount(reader, localplayer);
      // The validators sit right after the uncut dice count and before the save timestamp, so this
      // pair must stay first.
      StaticSaveFunctions.LoadVallidators(reader, localplayer);

      // The order of dataretrieval is very important.

      StaticSaveFunctions.LoadDateTime(reader, localplayer); // timestamp of save        
      StaticSaveFunctions.LoadSignInType(reader, localplayer, calledFromCloudSave);
      StaticSaveFunctions.LoadPlayerID(reader, localplayer, calledFromCloudSave);
      StaticSaveFunctions.LoadMetrics_UIDAndQuestData(reader, localplayer);// Metrics and Quest Data
      StaticSaveFunctions.LoadDailyDungeonString(reader, localplayer);
      // added 31-MAY-15
      StaticSaveFunctions.LoadDataForMonsterCatcherAndBuldings(reader, localplayer);
      StaticSaveFunctions.LoadMonsterSeenOrCaptured(reader, localplayer);
      StaticSaveFunctions.LoadDiceShardInventory(reader, localplayer);
      StaticSaveFunctions.LoadStats(reader, localplayer);
      StaticSaveFunctions.LoadPlayerTutorialProgres(reader, localplayer);
      // added 31-MAY-15
      StaticSaveFunctions.LoadMonsterHunterPredictions(reader, localplayer);
      StaticSaveFunctions.LoadHeroes(reader, localplayer);   
      StaticSaveFunctions.loadLevelProgression(reader, localplayer);
      StaticSaveFunctions.LoadAudioLevel(reader, localplayer);
      StaticSaveFunctions.LoadBattleRecords(reader, localplayer);
      // added 31-MAY-15
      StaticSaveFunctions.LoadV116Variables(reader, localplayer);
      StaticSaveFunctions.LoadTownCinema(reader, localplayer);
      StaticSaveFunctions.LoadClothingPurchased(reader, localplayer);
      // The last section read; any new data would follow it.
      StaticSaveFunctions.Load1156(reader, localplayer);


      // Same stamina flag handling as the older loader: single-player is cleared only when stamina
      // is enabled, and PVP is always cleared.
      if (Game1.g_isStaminaEnabled == true) Game1.Feature_SP_Stamina_Disabled = false;
      Game1.Feature_PVP_Stamina_Dasabled = false;
    }
  }
}
