// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class GoogolSign : GameObject
    {
        public GoogolSign() { }
        public void DrawGoogolSign(SpriteBatch p0, Texture2D p1) { }
        public void Exit() { }
        public void UpdateGoogolSign(float p0) { }
    }
}
