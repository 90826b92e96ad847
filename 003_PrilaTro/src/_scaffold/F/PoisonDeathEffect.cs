// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class PoisonDeathEffect
    {
        public void Deactivate() { }
        public void DrawPoisonDeathEffect(SpriteBatch pointspritebatch, Texture2D SpriteSheet) { }
        public bool EffectActive;
        public void SpawnPosionDeathEffect(Vector2 p0, Vector3 p1, float p2 = default, float p3 = default, int ParticleCounter = default) { }
        public void UpdatePoisonDeathEffect(float DeltaTime) { }
    }
}
