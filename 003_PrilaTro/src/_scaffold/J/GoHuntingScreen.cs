// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class GoHuntingScreen
    {
        public GoHuntingScreen(Player p0) { }
        public void DrawGoHuntingScreen(SpriteBatch p0, Texture2D p1, SpriteFont p2, float p3) { }
        public bool UpdateGoHuntingScreen(Vector2[] p0, float p1, float p2) { return default; }
    }
}
