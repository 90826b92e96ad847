// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class OKButton
    {
        public FramedButton BackButton;
        public void DrawBackButton(SpriteBatch p0, Texture2D p1, SpriteFont p2) { }
        public void SetUpBackButton(Player p0, bool p1, Vector2 p2, bool p3) { }
        public bool UpdateBackButton(Vector2[] p0, float p1) { return default; }
    }
}
