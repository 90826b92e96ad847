// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class GoogolSign : GameObject
    {
        public GoogolSign() { }
        public void DrawGoogolSign(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet) { }
        public void Exit() { }
        public void UpdateGoogolSign(float DeltaTime) { }
    }
}
