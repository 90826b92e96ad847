/*
 * Loads a save file of this format from one BinaryReader, with the same sequence of
 * StaticSaveFunctions loaders as LoadVersion1154. The one difference is the monster catcher and
 * building loader. Each loader reads the next bytes from the stream, so the order must match how
 * the file was written. After loading, stamina flags are set from game settings, not from the
 * file.
 */
using System.IO;
using PrilaTro.CombatEncounter;
using PrilaTro.SaveSystem;

namespace PrilaTro.SaveSystem
{
    class Save_1155
    {
        public static void LoadVersion1155(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false, int FileToRead = 0)
        {
            StaticSaveFunctions.LoadUncutDiceCount(reader, localplayer);
            StaticSaveFunctions.LoadVallidators(reader, localplayer);
            StaticSaveFunctions.LoadDateTime(reader, localplayer);
            StaticSaveFunctions.LoadSignInType(reader, localplayer, calledFromCloudSave);
            StaticSaveFunctions.LoadPlayerID(reader, localplayer, calledFromCloudSave);
            StaticSaveFunctions.LoadMetrics_UIDAndQuestData(reader, localplayer);
            StaticSaveFunctions.LoadDailyDungeonString(reader, localplayer);
            // The current monster catcher and building loader, where LoadVersion1154 uses the
            // deprecated one.
            StaticSaveFunctions.LoadDataForMonsterCatcherAndBuldings(reader, localplayer);
            StaticSaveFunctions.LoadMonsterSeenOrCaptured(reader, localplayer);
            StaticSaveFunctions.LoadDiceShardInventory(reader, localplayer);
            StaticSaveFunctions.LoadStatsDepricated(reader, localplayer);
            StaticSaveFunctions.LoadPlayerTutorialProgres(reader, localplayer);
            StaticSaveFunctions.LoadMonsterHunterPredictions(reader, localplayer);
            StaticSaveFunctions.LoadHeroes(reader, localplayer);
            StaticSaveFunctions.loadLevelProgression(reader, localplayer);
            StaticSaveFunctions.LoadAudioLevel(reader, localplayer);
            StaticSaveFunctions.LoadBattleRecords(reader, localplayer);
            StaticSaveFunctions.LoadV116Variables(reader, localplayer);
            StaticSaveFunctions.LoadTownCinema(reader, localplayer);
            StaticSaveFunctions.LoadClothingPurchased(reader, localplayer);

            //Turn on Stamina
            if (Game1.g_isStaminaEnabled)
            {
                Game1.Feature_SP_Stamina_Disabled = false;
            }
            Game1.Feature_PVP_Stamina_Dasabled = false;

        }
    }
}
