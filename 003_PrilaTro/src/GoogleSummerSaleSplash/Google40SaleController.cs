using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.GoogleSummerSaleSplash
{
    /// <summary>
    /// The 40% sale splash shown after the studio splash. Like the summer sale splash it ends
    /// after 5 seconds, or on a tap once half a second has passed.
    /// </summary>
    public class Google40SaleController
    {
        Texture2D SaleSplash;
        LOGO logo;
        float ScreenTimer;
        bool Exiting;

        public Google40SaleController(Texture2D googleSaleSplash, SpriteFont GameFont)
        {
            SaleSplash = googleSaleSplash;
            logo = new LOGO();
        }

        /// <summary>
        /// Returns true once, on the frame the splash ends. Tap is this frame's first tap; a
        /// negative X means none.
        /// </summary>
        public bool UpdateGoogle40SaleController(float DeltaTime, Vector2 Tap, SpriteFont GameFont)
        {
            bool EndSplash = false;
            if (!Exiting)
            {
                ScreenTimer += DeltaTime;
                if (ScreenTimer > 5.0f || (ScreenTimer > 0.5f && Tap.X >= 0))
                {
                    Exiting = true;
                    EndSplash = true;
                }
            }
            return EndSplash;
        }

        public void DrawGoogle40SaleController(SpriteBatch pointspritebatch, SpriteFont GameFont)
        {
            if (SaleSplash != null)
            {
                logo.DrawLOGO(pointspritebatch, SaleSplash);
            }
        }
    }
}
