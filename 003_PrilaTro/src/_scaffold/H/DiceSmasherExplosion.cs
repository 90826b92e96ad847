// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class DiceSmasherExplosion
    {
        public void DrawDiceSmasherExplosion(SpriteBatch p0, Texture2D p1, Texture2D p2, SpriteFont p3) { }
        public void SetUp() { }
        public void UpdateDiceSmasherExplosions(float p0, Vector2[] p1, Player p2) { }
    }
}
