// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class BackButton
    {
        public BackButton(Player p0) { }
        public void Drawrev_BackButton(SpriteFont p0, SpriteBatch p1, Texture2D p2) { }
        public void LerpOff() { }
        public void LerpOn() { }
        public bool Updaterev_BackButton(Vector2[] p0, float p1) { return default; }
    }
}
