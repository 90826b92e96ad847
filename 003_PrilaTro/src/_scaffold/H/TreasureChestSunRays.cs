// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class TreasureChestSunRays
    {
        public void BeginRays(Vector2 p0, bool p1, int p2, bool p3) { }
        public void DrawRays(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 p2, float Rotation) { }
        public void SetFadeOut() { }
        public void UpdateRays(float DeltaTime) { }
    }
}
