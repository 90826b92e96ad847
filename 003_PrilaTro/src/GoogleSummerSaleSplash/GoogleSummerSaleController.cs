/*
 * Shows a timed sale splash: a logo image plus two lines of centred text. The controller owns the
 * splash timer and returns true on the single frame the splash should end. The splash ends after
 * five seconds, or on a tap once half a second has passed. Drawing is separate and stateless;
 * `LOGO` only sets up size, scale and centring for the splash texture.
 */
using PrilaTro.ShopInterirors;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.GoogleSummerSaleSplash
{
    class GoogleSummerSaleController
    {
        Texture2D SplashLogo;
        LOGO logo;
        float ScreenTimer;
        /// <summary>
        /// Once set, later updates return false, so the caller sees true on only one frame.
        /// </summary>
        bool Exiting;

        public GoogleSummerSaleController( ref ContentManager SplashMngr )
        {
            SplashLogo = SplashMngr.Load<Texture2D>("GoogleExtendedSale");
            logo = new LOGO();
        }
        public bool UpdateGoogleSummerSaleSplash( Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            bool EndSplash = false;
            if (!Exiting)
            {
                ScreenTimer += DeltaTime;
                // The timer is never reset, so a controller instance runs its splash once.
                if (ScreenTimer > 5.0f)
                {
                    Exiting = true;
                    EndSplash = true;
                }
                else if (ScreenTimer > 0.5f)
                {
                    // A non-negative X in the first slot counts as a tap; taps in the first 0.5
                    // seconds are ignored.
                    if (MultiTouchTapArray[0].X >= 0)
                    {
                        Exiting = true;
                        EndSplash = true;
                    }
                }
            }
            return EndSplash;
        }
        public void DrawGoogleSummerSaleSplash(SpriteBatch pointspritebatch, SpriteFont GameFont)
        {
            logo.DrawLOGO(pointspritebatch, SplashLogo);
            TextFunctions.DrawJustifiedText("Summer Sale Extended!", 5f, new Vector2(512f, 70f), new Color(165, 198, 59), 1f, GameFont, pointspritebatch, false, true);
            TextFunctions.DrawJustifiedText("July 31 - August 7 2014", 3f, new Vector2(512f, 720f), new Color(165, 198, 59), 1f, GameFont, pointspritebatch, false, true);

            }
    }
    class LOGO : GameObject
    {
        public LOGO()
        {
            // A multiplier of exactly 1 uses the whole 1024x1024 image; any other value uses a
            // 1024x576 band starting 155 pixels down.
            if (Game1.ScreenRationReductionMultiplier.Y == 1f)//standard size
            {
                DrawRect = new Rectangle(0, 0, 1024, 1024);
            }
            else {
                DrawRect = new Rectangle(0, 155, 1024, 576);
            }
            // For example, a multiplier of 1 gives scale 0.8, and 0.75 gives 0.6.
            scale = 0.8f * Game1.ScreenRationReductionMultiplier.Y;
            vLocation = Game1.ReferenceScreenRes * 0.5f;
            SetDrawOriginToCentre();
        }
        public void DrawLOGO( SpriteBatch pointspritebatch, Texture2D SaleSplash)
        {
            Draw(pointspritebatch, SaleSplash);
        }
    }
}
