// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.IO;

namespace PrilaTro
{
    public static class StaticSaveFunctions
    {
        public static void Load1156(BinaryReader reader, Player localplayer) { }
        public static void LoadAudioLevel(BinaryReader reader, Player localplayer) { }
        public static void LoadBattleRecords(BinaryReader reader, Player localplayer) { }
        public static void LoadClothingPurchased(BinaryReader reader, Player localplayer) { }
        public static void LoadDailyDungeonString(BinaryReader p0, Player p1) { }
        public static void LoadDataForMonsterCatcherAndBuldings(BinaryReader p0, Player p1) { }
        public static void LoadDataForMonsterCatcherAndBuldingsDepricated(BinaryReader reader, Player localplayer) { }
        public static void LoadDateTime(BinaryReader p0, Player p1) { }
        public static void LoadDiceShardInventory(BinaryReader p0, Player p1) { }
        public static void LoadHeroes(BinaryReader reader, Player localplayer) { }
        public static void LoadMetrics_UIDAndQuestData(BinaryReader p0, Player p1) { }
        public static void LoadMonsterHunterPredictions(BinaryReader reader, Player localplayer) { }
        public static void LoadMonsterSeenOrCaptured(BinaryReader p0, Player p1) { }
        public static void LoadPlayerID(BinaryReader p0, Player p1, bool p2) { }
        public static void LoadPlayerTutorialProgres(BinaryReader p0, Player p1) { }
        public static void LoadSignInType(BinaryReader p0, Player p1, bool p2) { }
        public static void LoadStats(BinaryReader p0, Player p1) { }
        public static void LoadStatsDepricated(BinaryReader reader, Player localplayer) { }
        public static void LoadTownCinema(BinaryReader reader, Player localplayer) { }
        public static void LoadUncutDiceCount(BinaryReader p0, Player p1) { }
        public static void LoadV116Variables(BinaryReader reader, Player localplayer) { }
        public static void LoadVallidators(BinaryReader reader, Player localplayer) { }
        public static void loadLevelProgression(BinaryReader reader, Player localplayer) { }
    }
}
