// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.TipScreen
{
    class TipScreenController
    {
        public TipScreenController(Player p0, SpriteFont p1, Game1 p2) { }
        public static bool CheckWhetherOrNotWeShouldACtivateTipScreen(Player p0, int p1) { return default; }
        public bool UpdateTipScreenController(float p0, Vector2[] p1, ScrollingBackground p2, Game1 p3) { return default; }
    }
}
