// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class HuntingScreenBuyViewManager
    {
        public HuntingScreenBuyViewManager(SpriteFont p0, Player p1) { }
        public void DrawHuntingBuyManager(SpriteBatch p0, Texture2D p1, SpriteFont p2, float p3, Texture2D p4, Player p5) { }
        public void ExitBackToMain() { }
        public bool UpdateHuntingBuyManager(float p0, SpriteFont p1, Vector2[] p2, float p3, Vector2[] p4, Player p5, out bool p6) { p6 = default; return default; }
    }
}
