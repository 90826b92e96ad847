// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.IO;

namespace PrilaTro
{
    public static class StaticSaveFunctions
    {
        public static void Load1156(BinaryReader p0, Player p1) { }
        public static void LoadAudioLevel(BinaryReader p0, Player p1) { }
        public static void LoadBattleRecords(BinaryReader p0, Player p1) { }
        public static void LoadClothingPurchased(BinaryReader p0, Player p1) { }
        public static void LoadDailyDungeonString(BinaryReader p0, Player p1) { }
        public static void LoadDataForMonsterCatcherAndBuldings(BinaryReader p0, Player p1) { }
        public static void LoadDataForMonsterCatcherAndBuldingsDepricated(BinaryReader p0, Player p1) { }
        public static void LoadDateTime(BinaryReader p0, Player p1) { }
        public static void LoadDiceShardInventory(BinaryReader p0, Player p1) { }
        public static void LoadHeroes(BinaryReader p0, Player p1) { }
        public static void LoadMetrics_UIDAndQuestData(BinaryReader p0, Player p1) { }
        public static void LoadMonsterHunterPredictions(BinaryReader p0, Player p1) { }
        public static void LoadMonsterSeenOrCaptured(BinaryReader p0, Player p1) { }
        public static void LoadPlayerID(BinaryReader p0, Player p1, bool p2) { }
        public static void LoadPlayerTutorialProgres(BinaryReader p0, Player p1) { }
        public static void LoadSignInType(BinaryReader p0, Player p1, bool p2) { }
        public static void LoadStats(BinaryReader p0, Player p1) { }
        public static void LoadStatsDepricated(BinaryReader p0, Player p1) { }
        public static void LoadTownCinema(BinaryReader p0, Player p1) { }
        public static void LoadUncutDiceCount(BinaryReader p0, Player p1) { }
        public static void LoadV116Variables(BinaryReader p0, Player p1) { }
        public static void LoadVallidators(BinaryReader p0, Player p1) { }
        public static void loadLevelProgression(BinaryReader p0, Player p1) { }
    }
}
