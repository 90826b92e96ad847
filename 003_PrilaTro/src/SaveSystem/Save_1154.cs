/*
 * Loads a save file of this format from one BinaryReader. It calls the StaticSaveFunctions loaders
 * one after another, and since each reads the next bytes from the stream, the order must match the
 * order the file was written. calledFromCloudSave goes only to the sign-in-type and player-ID
 * loaders. After loading, stamina flags are set from game settings, not from the file.
 */
using System.IO;
using PrilaTro.CombatEncounter;
using PrilaTro.SaveSystem;

namespace PrilaTro.SaveSystem
{
    class Save_1154
    {
        public static void LoadVersion1154(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false, int FileToRead = 0)
        {
            StaticSaveFunctions.LoadUncutDiceCount(reader, localplayer);
            StaticSaveFunctions.LoadVallidators(reader, localplayer);
            StaticSaveFunctions.LoadDateTime(reader, localplayer);
            StaticSaveFunctions.LoadSignInType(reader, localplayer, calledFromCloudSave);
            StaticSaveFunctions.LoadPlayerID(reader, localplayer, calledFromCloudSave);
            StaticSaveFunctions.LoadMetrics_UIDAndQuestData(reader, localplayer);
            StaticSaveFunctions.LoadDailyDungeonString(reader, localplayer);
            // This format reads the monster catcher and building data with the deprecated loader,
            // unlike LoadVersion1155.
            StaticSaveFunctions.LoadDataForMonsterCatcherAndBuldingsDepricated(reader, localplayer);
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
            // PVP stamina is turned on for every save of this format, whatever the settings.
            Game1.Feature_PVP_Stamina_Dasabled = false;

        }
    }
}
