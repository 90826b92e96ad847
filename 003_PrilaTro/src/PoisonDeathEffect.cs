using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A burst of coloured particles in the world: poison damage, a monster's death and the hits
    /// of the attack effects all spawn one. EffectActive holds while any particle is alive, and the
    /// battle waits on it before a room may end.
    /// </summary>
    public class PoisonDeathEffect
    {
        class Particle
        {
            public Vector2 Location;
            public Vector2 Velocity;
            public Vector3 Colour;
            public float Size;
            public float Life;
            public float FullLife;
        }

        List<Particle> particles = new List<Particle>();

        public bool EffectActive;

        const float Gravity = 900f;

        /// <summary>
        /// Scale sizes the particles (1 gives 6-pixel squares), LifeTime is how long they fly in
        /// seconds; the particles burst upward and out from Location.
        /// </summary>
        public void SpawnPosionDeathEffect(Vector2 Location, Vector3 Colour, float Scale = 1f, float LifeTime = 0.8f, int ParticleCounter = 30)
        {
            for (int i = 0; i < ParticleCounter; i++)
            {
                Particle p = new Particle();
                p.Location = Location;
                p.Velocity = new Vector2(Game1.Rnd.Next(-300, 300), -Game1.Rnd.Next(200, 700));
                p.Colour = Colour;
                p.Size = 6f * Scale * Game1.Rnd.Next(50, 150) * 0.01f;
                p.FullLife = LifeTime * Game1.Rnd.Next(70, 130) * 0.01f;
                p.Life = p.FullLife;
                particles.Add(p);
            }
            EffectActive = particles.Count > 0;
        }

        public void UpdatePoisonDeathEffect(float DeltaTime)
        {
            for (int i = particles.Count - 1; i >= 0; i--)
            {
                particles[i].Life -= DeltaTime;
                particles[i].Location += particles[i].Velocity * DeltaTime;
                particles[i].Velocity.Y += Gravity * DeltaTime;
                if (particles[i].Life <= 0)
                {
                    particles.RemoveAt(i);
                }
            }
            EffectActive = particles.Count > 0;
        }

        public void Deactivate()
        {
            particles.Clear();
            EffectActive = false;
        }

        /// <summary>
        /// Each particle fades out over its life.
        /// </summary>
        public void DrawPoisonDeathEffect(SpriteBatch pointspritebatch, Texture2D SpriteSheet)
        {
            foreach (Particle p in particles)
            {
                Vector2 Screen = Game1.TranslateLocationToWorldOffsetandScale(p.Location);
                pointspritebatch.Draw(SpriteSheet, Screen, Game1.WhitePixelRect, new Color(p.Colour) * (p.Life / p.FullLife), 0f, new Vector2(0.5f, 0.5f), p.Size * Game1.WorldOriginandScale.Z, SpriteEffects.None, 0f);
            }
        }
    }
}
