// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class DiceSmasherIAPShortCut
    {
        public void DrawBackButton(SpriteBatch p0, Texture2D p1, SpriteFont p2, Vector2 p3) { }
        public void LerpOffScreen() { }
        public void SetUpIAPButton(Player localplayer) { }
        public bool UpdateBackButton(Vector2[] p0, float p1) { return default; }
    }
}
