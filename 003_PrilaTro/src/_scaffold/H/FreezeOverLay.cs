// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FreezeOverLay
    {
        public FreezeOverLay(bool p0, bool p1, bool p2) { }
        public void DrawFreezeOverlay(SpriteBatch BlendBatch, Texture2D SpriteSheet, SpriteBatch pointspritebatch, SpriteFont GameFont) { }
        public void SetDefrostingMonster(Rectangle p0, Vector3 p1, int p2) { }
        public void SetFreezingMonster(Rectangle p0, Vector3 p1, int p2) { }
        public bool UpdateFreezeOverLay(float DeltaTime, out bool RefreshscrollerSets, Vector2[] MultiTouchTapArray) { RefreshscrollerSets = default; return default; }
    }
}
