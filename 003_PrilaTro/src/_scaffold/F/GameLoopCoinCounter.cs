// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class GameLoopCoinCounter
    {
        public void AddCoins(int p0) { }
        public void HideOnNewDUngeonStart() { }
        public int MicroTimerForLevelEnd;
        public void UpdateGameCoins(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer) { }
    }
}
