// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class UpgradeArrangement
    {
        public void DrawArrangement(SpriteBatch p0, Texture2D p1, SpriteFont p2, Vector2 p3, Texture2D p4, Vector2 p5, Player p6) { }
        public void SetUpUpgradeArrangment(Player p0) { }
        public bool UpdateArrangement(float p0, Vector2[] p1, Vector2 p2, Vector2[] p3, SpriteFont p4, Player p5) { return default; }
        public MenuStatusBar_MiniStatusBar ministatusbar;
    }
}
