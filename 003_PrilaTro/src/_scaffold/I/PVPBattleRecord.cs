// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.PVP_Mode
{
    public class PVPBattleRecord
    {
        public void FromMemoryStream(System.IO.MemoryStream p0, string Error) { }
        public System.IO.MemoryStream ToMemoryStream() { return default; }
        public bool hasLocalHeroLost;
        public byte heroIndex;
        public string opponentDisplayName;
        public byte opponentHeroIndex;
        public string opponentID;
        public byte[] secondaryColor;
        public byte skin;
        public byte[] tertiaryColor;
        public int trophyDiceStolen;
    }
}
