// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
    public partial class Game1
    {
        internal static PVP_NetworkEvents.GotDataDice GotOpponentDice;
        public void SaveScoreToIosGameCenter() { }
        public void SetUpPVPLobby() { }
        public void UpdatePVP_Lobby() { }
    }
}
