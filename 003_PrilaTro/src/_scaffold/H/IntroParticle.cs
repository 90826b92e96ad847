// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class IntroParticle
    {
        public void DrawParticles(SpriteBatch blendbatch, Texture2D SpriteSheet, float AlphaMultiPlier) { }
        public void SetUpNewParticle(int p0) { }
        public void UpdateParticles(float DeltaTime) { }
        public bool bActive;
    }
}
