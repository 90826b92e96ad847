/*
 * Reads a 1153 save by calling the StaticSaveFunctions loaders in a fixed sequence on one
 * BinaryReader, then turns stamina on. Each loader consumes its block and leaves the reader at the
 * start of the next.
 */
using System.IO;

namespace PrilaTro.SaveSystem
{
    /// <summary>
    /// Holds only the static loader for this layout; nothing is kept between calls.
    /// </summary>
    class Save_1153
    {
        /// <summary>
        /// Reads a save in format 1153: the 1152 blocks, then the town cinema and the costumes
        /// bought. The reads must stay in this order.
        /// </summary>
        public static void LoadVersion1153(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false, int FileToRead = 0)
        {
            StaticSaveFunctions.LoadUncutDiceCount(reader, localplayer);
            StaticSaveFunctions.LoadDateTime(reader, localplayer);
            StaticSaveFunctions.LoadSignInType(reader, localplayer, calledFromCloudSave);
            StaticSaveFunctions.LoadPlayerID(reader, localplayer, calledFromCloudSave);
            StaticSaveFunctions.LoadMetrics_UIDAndQuestData(reader, localplayer);
            StaticSaveFunctions.LoadDailyDungeonString(reader, localplayer);
            // The buildings and stats blocks use the Depricated loaders. In the layout SaveLoad
            // writes, these blocks are the reverse of LoadDataForMonsterCatcherAndBuldings and
            // LoadStats instead.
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
            // The two blocks after LoadV116Variables are what this layout adds to 1152, in the
            // same place SaveLoad writes them.
            StaticSaveFunctions.LoadTownCinema(reader, localplayer);
            StaticSaveFunctions.LoadClothingPurchased(reader, localplayer);

            //Turn on Stamina
            if (Game1.g_isStaminaEnabled)
            {
                // Set only when stamina is enabled, whereas the PVP flag below is cleared on every
                // load.
                Game1.Feature_SP_Stamina_Disabled = false;
            }
            Game1.Feature_PVP_Stamina_Dasabled = false;
        }
    }
}
