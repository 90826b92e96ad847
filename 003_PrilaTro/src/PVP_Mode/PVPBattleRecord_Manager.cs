using System;
using System.Collections.Generic;
using System.IO;

namespace PrilaTro.PVP_Mode
{
    /// <summary>
    /// The local player's battle records: the battles other players fought against them while they
    /// were away, downloaded from their row, kept in the save, and offered as revenge battles until
    /// they expire. Also holds the state of the revenge battle being fought.
    /// </summary>
    public static class PVPBattleRecord_Manager
    {
        internal static List<PVPBattleRecord> BattleRecords = new List<PVPBattleRecord>();

        /// <summary>
        /// The record whose opponent is being fetched or fought in a revenge battle.
        /// </summary>
        internal static PVPBattleRecord RevengeRecord;

        public static bool ThisIsARevengeBattle;
        public static int NumberOfTrophyDiceLocalPlayerThinksAreStolen;
        /// <summary>
        /// Revenge battles won in a row (the vengeance chain).
        /// </summary>
        public static int RevengeCounter;
        /// <summary>
        /// Trophy dice the last download says other players took, never more than the player held
        /// before those battles; the results table shows and then clears it.
        /// </summary>
        public static int TrophyDiceStolenFromPlayer_inThisDownload_AdjustedToMatchPlayer;
        /// <summary>
        /// Trophy dice the last download says the player won from other players who attacked and
        /// lost; the results table shows and then clears it.
        /// </summary>
        public static int TrophyDiceWonByPlayer_inThisDownload;

        /// <summary>
        /// The player whose records are being downloaded, whose save keeps them.
        /// </summary>
        static Player RecordsOwner;

        /// <summary>
        /// Asks the server for the records written into the local player's row since the last
        /// visit; they arrive through PVP_GameManager.OnBattleRecordReceived.
        /// </summary>
        public static void LoadlocalbattleRecords(Player localplayer)
        {
            RecordsOwner = localplayer;
            PVP_GameManager.RetrieveBattleRecord();
        }

        /// <summary>
        /// Moves the downloaded records into the local list, stamps them with the server time,
        /// counts the dice they took and the dice they gave, saves them so they last until they
        /// expire, and clears them from the server so they come only once.
        /// </summary>
        public static void AddNewBattleRecordsToList()
        {
            List<PVPBattleRecord> downloaded = PVP_GameManager.battlerecords;
            if (downloaded == null || downloaded.Count == 0)
            {
                return;
            }
            int stolen = 0;
            foreach (PVPBattleRecord record in downloaded)
            {
                record.timeReceived = ServerDateTime.ServerDataTime;
                BattleRecords.Add(record);
                if (record.hasLocalHeroLost)
                {
                    stolen += record.trophyDiceStolen;
                }
                else
                {
                    TrophyDiceWonByPlayer_inThisDownload += record.trophyDiceStolen;
                }
            }
            if (PVP_GameManager.LocalPlayer_OriginalPrivateTrophyDiceBeforeRemoteBattles > 0)
            {
                stolen = Math.Min(stolen, PVP_GameManager.LocalPlayer_OriginalPrivateTrophyDiceBeforeRemoteBattles);
            }
            TrophyDiceStolenFromPlayer_inThisDownload_AdjustedToMatchPlayer += stolen;
            SaveLoad.SaveScores(RecordsOwner, 0);
            PVP_GameManager.ClearBattleRecord();
        }

        internal static bool IsExpired(PVPBattleRecord record)
        {
            return ServerDateTime.ServerDataTime - record.timeReceived > TimeSpan.FromHours(GameBalanceStats.ExpiryTimeForPVPBalle_InHours);
        }

        /// <summary>
        /// Keeps only the records that can still be avenged: battles this player lost, not yet
        /// expired, and not the one just fought as a revenge battle.
        /// </summary>
        public static void FlushBattleRecords_removenonrevenge_andRevengeBattlesPastTheirDate()
        {
            BattleRecords.RemoveAll(record => !record.hasLocalHeroLost || IsExpired(record) ||
                                              (ThisIsARevengeBattle && record == RevengeRecord));
        }

        /// <summary>
        /// Starts a revenge battle against a record's opponent: fetches that player's hero.
        /// </summary>
        internal static void BeginRevengeBattle(PVPBattleRecord record, Player localplayer)
        {
            ThisIsARevengeBattle = true;
            RevengeRecord = record;
            NumberOfTrophyDiceLocalPlayerThinksAreStolen = record.trophyDiceStolen;
            PVP_GameManager.OpponentID = record.opponentID;
            PVP_GameManager.RetrieveSpecificEnemy(record.opponentID, record.opponentHeroIndex, localplayer);
        }

        /// <summary>
        /// The revenge opponent's hero is gone from the server: their records are dropped and the
        /// wait for them ends.
        /// </summary>
        public static void PurgeRevengeBattleOpponentThatIsNoLongerInDataBase(Player localplayer)
        {
            if (RevengeRecord != null)
            {
                string opponentID = RevengeRecord.opponentID;
                BattleRecords.RemoveAll(record => record.opponentID == opponentID);
            }
            RevengeRecord = null;
            ThisIsARevengeBattle = false;
            PVP_GameManager.RecievingSpecificEnemyFromServer = false;
            SaveLoad.SaveScores(localplayer, 0);
        }

        /// <summary>
        /// The records as the save keeps them: a count, then each record's bytes and time.
        /// </summary>
        public static void SaveToFile(BinaryWriter writer)
        {
            writer.Write(RevengeCounter);
            writer.Write(BattleRecords.Count);
            foreach (PVPBattleRecord record in BattleRecords)
            {
                byte[] bytes = record.ToMemoryStream().ToArray();
                writer.Write(bytes.Length);
                writer.Write(bytes);
                writer.Write(record.timeReceived.Ticks);
            }
        }

        public static void LoadFromFile(BinaryReader reader)
        {
            RevengeCounter = reader.ReadInt32();
            int count = reader.ReadInt32();
            BattleRecords = new List<PVPBattleRecord>();
            for (int i = 0; i < count; i++)
            {
                PVPBattleRecord record = new PVPBattleRecord();
                record.FromMemoryStream(new MemoryStream(reader.ReadBytes(reader.ReadInt32())), "");
                record.timeReceived = new DateTime(reader.ReadInt64());
                BattleRecords.Add(record);
            }
        }
    }
}
