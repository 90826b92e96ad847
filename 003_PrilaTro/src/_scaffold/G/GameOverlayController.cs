// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace PrilaTro
{
    public class GameOverlayController
    {
        public bool UpdateGameOverlay(Vector2[] p0, Game1 p1, float p2, SmartObject[] p3, Hero p4, Player p5, ref ContentManager p6) { return default; }
        public static GameLoopOverLayMode gameloopOverLayMode;
    }
}
