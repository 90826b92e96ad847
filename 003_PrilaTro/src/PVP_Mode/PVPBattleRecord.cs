using System;
using System.IO;

namespace PrilaTro.PVP_Mode
{
    /// <summary>
    /// One PVP battle as the player who was attacked sees it: who attacked, with which hero and
    /// look, how many trophy dice changed hands and whether this player's hero lost. The attacker
    /// writes it into the defender's row (PVP_GameManager.WriteBattleRecordIntoOpponentSlot); the
    /// defender reads it back and keeps it while it can be avenged.
    /// </summary>
    public class PVPBattleRecord
    {
        public string opponentID;
        public string opponentDisplayName;
        public byte opponentHeroIndex;
        public int trophyDiceStolen;
        public byte heroIndex;
        public bool hasLocalHeroLost;
        public byte[] secondaryColor;
        public byte[] tertiaryColor;
        public byte skin;

        /// <summary>
        /// Server time when this player received the record; a revenge battle can be fought until
        /// GameBalanceStats.ExpiryTimeForPVPBalle_InHours after it. Kept only in the local save.
        /// </summary>
        public DateTime timeReceived;

        public MemoryStream ToMemoryStream()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(opponentID);
            writer.Write(opponentDisplayName);
            writer.Write(opponentHeroIndex);
            writer.Write(trophyDiceStolen);
            writer.Write(heroIndex);
            writer.Write(hasLocalHeroLost);
            writer.Write(secondaryColor);
            writer.Write(tertiaryColor);
            writer.Write(skin);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Reads a record written by ToMemoryStream. Version is the multiplayer version the writer
        /// stored with the records; every version so far writes the same layout.
        /// </summary>
        public void FromMemoryStream(MemoryStream stream, string Version)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(stream.ToArray()));
            opponentID = reader.ReadString();
            opponentDisplayName = reader.ReadString();
            opponentHeroIndex = reader.ReadByte();
            trophyDiceStolen = reader.ReadInt32();
            heroIndex = reader.ReadByte();
            hasLocalHeroLost = reader.ReadBoolean();
            secondaryColor = reader.ReadBytes(3);
            tertiaryColor = reader.ReadBytes(3);
            skin = reader.ReadByte();
        }
    }
}
