// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.TipScreen
{
    class TipScreenController
    {
        public TipScreenController(Player localplayer, SpriteFont GameFont, Game1 p2) { }
        public static bool CheckWhetherOrNotWeShouldACtivateTipScreen(Player localplayer, int SelectedLocalPlayerID) { return default; }
        public bool UpdateTipScreenController(float DeltaTime, Vector2[] MultiTouchTapArray, ScrollingBackground scrollingbackgroundformenu, Game1 p3) { return default; }
    }
}
