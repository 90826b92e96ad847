// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.PVP_Criticals
{
    public class PVP_EarnTrophyDiceRewardDisplay
    {
        public static bool ScreenACtive;
        public void SetUpResultsView(TreasureChest p0, Hero p1, Player localplayer, int SelectedLocalPlayerID) { }
        public static bool ShownEnding;
        public void UpdateGameOver_DiceRewards(TreasureChest p0, float DeltaTime, Vector2[] MultiTouchTapArray) { }
        public static GameRoundState statetorevertto;
    }
}
