// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.IO;

namespace PrilaTro.PVP_Mode
{
    public static class PVPBattleRecord_Manager
    {
        public static void AddNewBattleRecordsToList() { }
        public static void FlushBattleRecords_removenonrevenge_andRevengeBattlesPastTheirDate() { }
        public static void LoadFromFile(BinaryReader reader) { }
        public static void LoadlocalbattleRecords(Player localplayer) { }
        public static int NumberOfTrophyDiceLocalPlayerThinksAreStolen;
        public static void PurgeRevengeBattleOpponentThatIsNoLongerInDataBase(Player localplayer) { }
        public static int RevengeCounter;
        public static void SaveToFile(BinaryWriter writer) { }
        public static bool ThisIsARevengeBattle;
        public static int TrophyDiceStolenFromPlayer_inThisDownload_AdjustedToMatchPlayer;
    }
}
