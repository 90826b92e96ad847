// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FreezeOverLay
    {
        public FreezeOverLay(bool p0, bool p1, bool p2) { }
        public void DrawFreezeOverlay(SpriteBatch p0, Texture2D p1, SpriteBatch p2, SpriteFont p3) { }
        public void SetDefrostingMonster(Rectangle p0, Vector3 p1, int p2) { }
        public void SetFreezingMonster(Rectangle p0, Vector3 p1, int p2) { }
        public bool UpdateFreezeOverLay(float p0, out bool p1, Vector2[] p2) { p1 = default; return default; }
    }
}
