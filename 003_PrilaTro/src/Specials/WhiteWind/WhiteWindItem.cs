/*
 * Animates one sprite that sways left and right around a fixed point. The constructor sets up a
 * ping-pong animation and alpha settings, then picks a random starting direction and speed. Each
 * update swings a horizontal offset between plus and minus half the given width and reverses at
 * each bound. Drawing adds that offset to the stored location.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro.Specials.WhiteWind
{
    class WhiteWindItem : AnimatedGameObject
    {
        float CycleWidth;

        bool IsMovingRight;
        float speed;
        Vector2 Offset;
        public WhiteWindItem(Vector2 vlocationOfCharacter, float TotalCharacterWidth)
        {

            SetUpAnimation(new Rectangle(743, 421, 17, 33), 4, true, 0.01f, 0.07f, Game1.Rnd);
            SetPingPong();
            DrawOrigin = new Vector2(8.5f, 28);
            // The sway reaches half the character width each way, so a width of 40 lets the offset
            // range from about -20 to 20.
            CycleWidth = TotalCharacterWidth * 0.5f;
            vLocation = vlocationOfCharacter;
            Offset = Vector2.Zero;
            SetAlpha(false, 0.2f, 0.0f, 1.0f);

            if(Game1.Rnd.Next(0,2)==0)
            {
                IsMovingRight = true;
            }
            else
            {
                IsMovingRight = false;
            }
            // Next(10, 20) returns 10 to 19, so speed ends up between 2.0 and 3.8. At a DeltaTime
            // of 0.016 that moves about 3.2 to 6.1 units per frame.
            speed = Game1.Rnd.Next(10, 20);
            speed *= 0.2f;
        }

        public void UpdateWhiteWindItem(float DeltaTime)
        {
            UpdateColours(DeltaTime);
            UpdateAnimation(DeltaTime);

            if (IsMovingRight)
            {
                Offset.X += speed * DeltaTime * 100;
                // The direction flips only after the offset has passed the bound, so one step can
                // overshoot it slightly.
                if (Offset.X > CycleWidth)
                {
                    IsMovingRight = false;
                }

            }
            else
            {
                Offset.X -= speed * DeltaTime* 100;
                if (Offset.X < -CycleWidth)
                {
                    IsMovingRight = true;
                }
            }
        }

        public void DrawWhiteWind(SpriteBatch pointspritebatch, Texture2D SpriteSheet)
        {
            WorldOffsetDraw(pointspritebatch, SpriteSheet, vLocation+Offset, Game1.PixelScale, 0, true);
        }

    }
}
