/*
 * Owns the normal pause screen and the PVP pause screen, and decides when the game enters pause.
 * CheckToPauseGame sets the global Game1.GamePaused flag from a tap on the pause area, the back
 * button or the Android pause flag. The update and draw methods forward to the pause screen, and
 * to the PVP one only while Game1.PVP_Active is set. DrawPauseButton draws the two-bar pause icon
 * with this object's own alpha.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class PauseManager : GameObject
    {
        PauseScreen pausescreen;
        PVP_PauseScreen pvppausescreen;

        public PauseManager(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont gameFont, 
                            float _SFXCurrentValue, float _musicCurrentValue)
        {
            pausescreen = new PauseScreen(pointspritebatchtoplayer, SpriteSheet, gameFont, _SFXCurrentValue, _musicCurrentValue);
            pvppausescreen = new PVP_PauseScreen();
        }

        public void UpdatePauseScreen(SpriteFont GameFont, ScreenFade screenFade, int EnemiesCapturedThisRound, 
                                       Vector2[] MultiTouchTapArray, Vector2[] MultiTouchTouchArray, 
                                      float DeltaTime, Player localplayer)
        {
            pausescreen.UpdatePauseScreen(GameFont, screenFade, EnemiesCapturedThisRound, MultiTouchTapArray, MultiTouchTouchArray, DeltaTime, localplayer);

            if (Game1.PVP_Active)
            { pvppausescreen.UpdatePVP_PauseSCreen(DeltaTime); }
        }

        /// <summary>
        /// Pause triggers are read only while no screen fade is running. While paused, each call
        /// re-runs SetUpPausScreen and, in PVP, replaces the PVP pause screen with a new one, even
        /// if the pause was already set.
        /// </summary>
        public void CheckToPauseGame(Vector2[] MultiToucTapArray, Player localplayer, ScreenFade screenfade)
        {
            if (screenfade.FadeActive == false)
            {
                for (int i = 0; i < MultiToucTapArray.Length; i++)
                {
                    // Taps with negative X are skipped. A tap inside the 80 by 75 area at (512,
                    // 20) pauses, and later taps cannot unpause.
                    if (MultiToucTapArray[i].X >= 0)
                    {
                        if (!Game1.GamePaused)
                        {
                            Game1.GamePaused = MathStuff.CheckPointCollision(true, new Vector2(512, 20), 1, 80, 75, MultiToucTapArray[i]);
                        }
                    }
                }


                if (localplayer.playerinput.BackbuttonPressed)
                {
                    if (!Game1.GamePaused)
                    {
                        Game1.GamePaused = true;
                    }
                }

                // The phone flag is cleared only here, so while a fade is active it stays set and
                // pauses the game on the first call after the fade ends.
                if (Game1.GamePausedFromAndroidPhone)
                {
                    Game1.GamePaused = true;
                    Game1.GamePausedFromAndroidPhone = false;
                }
            }
            if (Game1.GamePaused)
            {
               
                pausescreen.SetUpPausScreen();

                if (Game1.PVP_Active)
                { pvppausescreen = new PVP_PauseScreen(); }
            }
        }

        public void DrawPauseButton(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet)
        {
            // Each bar is drawn twice: a black copy 2 units right and down as a shadow, then the
            // white bar, both at half of fAlpha with a centred origin. The bars sit at 49.4 and
            // 50.6 percent of the reference width, while the tap area in CheckToPauseGame uses
            // fixed coordinates.
            Draw(pointspritebatchtoplayer, SpriteSheet, new Vector2(Game1.ReferenceScreenRes.X*.494f + 2, 22),
                 new Vector2(Game1.PixelScale * 0.75f, Game1.PixelScale * 1.5f), 0, true,
                Game1.WhitePixelRect, fAlpha * 0.5f, Color.Black, new Vector2(.5f, .5f));
            Draw(pointspritebatchtoplayer, SpriteSheet, new Vector2(Game1.ReferenceScreenRes.X*.494f, 20),
                  new Vector2(Game1.PixelScale * 0.75f, Game1.PixelScale * 1.5f), 0, true,
                Game1.WhitePixelRect, fAlpha * 0.5f, Color.White, new Vector2(.5f, .5f));

            Draw(pointspritebatchtoplayer, SpriteSheet, new Vector2(Game1.ReferenceScreenRes.X * .506f + 2, 22),
                 new Vector2(Game1.PixelScale * 0.75f, Game1.PixelScale * 1.5f), 0, true,
                Game1.WhitePixelRect, fAlpha * 0.5f, Color.Black, new Vector2(.5f, .5f));
            Draw(pointspritebatchtoplayer, SpriteSheet, new Vector2(Game1.ReferenceScreenRes.X * .506f, 20),
                  new Vector2(Game1.PixelScale * 0.75f, Game1.PixelScale * 1.5f), 0, true,
                Game1.WhitePixelRect, fAlpha * 0.5f, Color.White, new Vector2(.5f, .5f));
        }

        public void DrawPauseSCreen(ScreenFade screenFade, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet,
                                     Texture2D HUDSheet, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            pausescreen.DrawPauseScreen(screenFade,pointspritebatchtoplayer, SpriteSheet, HUDSheet, GameFont);


            if (Game1.PVP_Active)
            { pvppausescreen.DrawPVP_PauseSCreen(pointspritebatchtoplayer, GameFont, localplayer, SelectedLocalPlayerID); }

        }
    }
}
