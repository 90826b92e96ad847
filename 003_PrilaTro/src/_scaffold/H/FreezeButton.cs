// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FreezeButton
    {
        public FreezeButton(string p0, bool p1) { }
        public void DrawFreezeButton(SpriteBatch p0, Texture2D p1, SpriteFont p2, Texture2D p3, Vector2 p4) { }
        public bool IsFreeze;
        public bool IsSwap;
        public bool IsUnfreeze;
        public bool UpdateFreeezeButton(float p0, Vector2[] p1) { return default; }
    }
}
