// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CryoBaseFrame
    {
        public void DrawCryoBaseFrame(SpriteBatch pointspritebatch, Texture2D SpriteSheet, float p2) { }
    }
}
