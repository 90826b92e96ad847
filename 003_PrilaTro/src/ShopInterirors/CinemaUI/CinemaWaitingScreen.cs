/*
 * Draws a "please wait" line whose trailing dots cycle from none to three. The cycle is driven by
 * elapsed time in UpdateCinemaWaitingScreen.
 */
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro.ShopInterirors.CinemaUI
{
    class CinemaWaitingScreen
    {
        /// <summary>
        /// Static and shared with CinemaInfoManager, which checks it every frame. It is set on
        /// construction and is never cleared in this class.
        /// </summary>
        internal static bool WaitingForMoviePlayer;

        float Timer;
        int StringID; //Locally adds 0 to 3 "." characters

        public CinemaWaitingScreen()
        {
            WaitingForMoviePlayer = true;
        }


        public void UpdateCinemaWaitingScreen(float DeltaTime)
        {
            Timer += DeltaTime;
            // Advances one step every 0.2 seconds and wraps after 3, so a full cycle takes 0.8
            // seconds. Example: a DeltaTime of 0.25 leaves Timer at 0.05 and adds one dot. Each
            // frame steps at most once.
            if (Timer > 0.2f)
            {
                Timer -= 0.2f;
                StringID++;
                if (StringID > 3) StringID = 0;
            }
        }

        public void DrawCinemaWaitingScreen(SpriteFont GameFont, Texture2D SpriteSheet, SpriteBatch pointspritebatch)
        {
            float TextScale = 4.5f;

            Vector2 Pos = new Vector2(100, 100);
            string LString = "Please wait while we check the cinema";
            switch (StringID)
            {
                case 1:
                    LString += ".";
                    break;
                case 2:
                    LString += "..";
                    break;
                case 3:
                    LString += "...";
                    break;
                default:
                    break;
            }
                
            // The alpha pulses between 0.5 and 1.0 as fRed moves between 0 and 1.
            TextFunctions.DrawTextWithDropShadow(LString, TextScale, Pos, Color.White, 0.5f + CharacterSelect.FastFlashingLessExtreme.fRed * 0.5f, GameFont, pointspritebatch, Game1.ReferenceScreenRes, true, false);
        }
    }
}
