using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One sparkle on a sprite: a small white cross at a point of the sprite that grows and
    /// shrinks away again.
    /// </summary>
    class Glitter
    {
        bool Active;
        bool RandomLife;
        Vector2 Offset;
        float Timer;
        float LifeTime;
        float PeakSize;

        const float DefaultLife = 0.4f;
        const float DefaultSize = 3f;

        /// <summary>
        /// RandomLife gives each sparkle its own length and size.
        /// </summary>
        public Glitter(bool RandomLife)
        {
            this.RandomLife = RandomLife;
        }

        /// <summary>
        /// Starts a sparkle at Offset, in the sprite's own pixels from its centre. Returns false,
        /// and does nothing, while the last one is still showing.
        /// </summary>
        public bool SetUpNewGlitter(Vector2 Offset)
        {
            if (Active)
            {
                return false;
            }
            Active = true;
            this.Offset = Offset;
            Timer = 0f;
            LifeTime = RandomLife ? GlobalInstances.RandomObject.Next(25, 60) * 0.01f : DefaultLife;
            PeakSize = RandomLife ? GlobalInstances.RandomObject.Next(2, 5) : DefaultSize;
            return true;
        }

        public void UpdateGlitter(float DeltaTime)
        {
            if (Active)
            {
                Timer += DeltaTime;
                if (Timer >= LifeTime)
                {
                    Active = false;
                }
            }
        }

        /// <summary>
        /// Draws the sparkle on a sprite drawn at Location with Scale and Rotation.
        /// </summary>
        public void DrawGlitter(SpriteBatch spritebatch, Texture2D SpriteSheet, float Scale, Vector2 Location, float Rotation)
        {
            if (!Active)
            {
                return;
            }
            // Grows to full size half way through its life and shrinks back to nothing.
            float Size = PeakSize * (float)Math.Sin(Math.PI * Timer / LifeTime) * Scale;
            Vector2 Position = Location + Vector2.Transform(Offset * Scale, Matrix.CreateRotationZ(Rotation));
            Vector2 Centre = new Vector2(0.5f, 0.5f);
            spritebatch.Draw(SpriteSheet, Position, Game1.WhitePixelRect, Color.White, Rotation, Centre, new Vector2(Size * 2f, Size * 0.5f), SpriteEffects.None, 0f);
            spritebatch.Draw(SpriteSheet, Position, Game1.WhitePixelRect, Color.White, Rotation, Centre, new Vector2(Size * 0.5f, Size * 2f), SpriteEffects.None, 0f);
        }
    }
}
