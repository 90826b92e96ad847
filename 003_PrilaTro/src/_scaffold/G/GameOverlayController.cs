// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace PrilaTro
{
    public class GameOverlayController
    {
        public bool UpdateGameOverlay(Vector2[] MultiTouchTapArray, Game1 p1, float DeltaTime, SmartObject[] monsters, Hero p4, Player localplayer, ref ContentManager MusicMngr) { return default; }
        public static GameLoopOverLayMode gameloopOverLayMode;
    }
}
