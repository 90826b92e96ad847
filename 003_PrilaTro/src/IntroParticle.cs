/*
 * SetUpNewParticle places a flake just above the screen and sets its size and speed from its
 * layer; UpdateParticles moves it each frame until it passes the bottom and turns itself off;
 * DrawParticles draws only active flakes, scaling their alpha by the caller's multiplier.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A flake falling from the top of the screen with a gentle sway. Later layers are smaller
    /// and fall more slowly, so they look further away.
    /// </summary>
    public class IntroParticle : GameObject
    {
        float FallSpeed;
        float SwayTimer;

        public IntroParticle()
        {
            DrawRect = Game1.WhitePixelRect;
            SetDrawOriginToCentre();
        }

        public void SetUpNewParticle(int Layer)
        {
            bActive = true;
            vLocation = new Vector2(Game1.Rnd.Next(0, (int)Game1.ReferenceScreenRes.X), -20);
            // Layer 0 gives scale 8 and speed 300, and layer 2 gives 4 and 100; from layer 3 on
            // the scale stays at 2.
            scale = System.Math.Max(2, 8 - Layer * 2);
            FallSpeed = 300f / (1 + Layer);
            // A start phase between 0 and 6.27, about one sine cycle, so the flakes sway out of
            // step.
            SwayTimer = Game1.Rnd.Next(0, 628) * 0.01f;
            SetAllColours(0.85f, 0.95f, 1f);
        }

        public void UpdateParticles(float DeltaTime)
        {
            if (!bActive)
                return;
            SwayTimer += DeltaTime * 2;
            vLocation += new Vector2((float)System.Math.Sin(SwayTimer) * 30 * DeltaTime, FallSpeed * DeltaTime);
            // It spawns 20 above the top and stops 20 below the bottom, so it appears and vanishes
            // offscreen.
            if (vLocation.Y > Game1.ReferenceScreenRes.Y + 20)
                bActive = false;
        }

        public void DrawParticles(SpriteBatch blendbatch, Texture2D SpriteSheet, float AlphaMultiPlier)
        {
            if (bActive)
                Draw(blendbatch, SpriteSheet, vLocation, scale, 0, true, DrawRect, fAlpha * AlphaMultiPlier, GetColour());
        }
    }
}
