// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class IntroParticle
    {
        public void DrawParticles(SpriteBatch p0, Texture2D p1, float p2) { }
        public void SetUpNewParticle(int p0) { }
        public void UpdateParticles(float p0) { }
        public bool bActive;
    }
}
