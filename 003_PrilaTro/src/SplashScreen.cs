/*
 * Runs a two-phase splash sequence. The first phase (AldeZoMode) shows a large logo and loads the
 * title-screen texture. It ends after 0.3 s, a tap or the back button, through a fade to black and
 * a fade back in. The second phase draws the Kongregate splash. It waits for one rendered frame
 * and then returns true once, so the caller can do its asset loading. After that, a tap or back
 * press after 0.8 s, or a 4 s timeout, starts the closing fade. LoadDuringSpringScreen is always
 * set to false.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
    class SplashScreen
    {
        GameObject SplashLogo;
        KongSplash kongsplash;
        bool assetsLoadedDuringSpring;
        bool AssetsLoadedDuringKong;
        float SplashScreenTimer;
        public bool AldeZoMode;
        bool EndingAldezoMode;
        bool loadedkong;
        bool WaitAframeForLoadToDrawOnce;
        public void SetUpSplashScreen()
        {
            assetsLoadedDuringSpring = false;
            SplashLogo = new GameObject(); 
            SplashLogo.DrawRect = new Rectangle(188, 38, 54, 14); SplashLogo.DrawtoRectangle = true;
            SplashLogo.SetAllColours(0, 0.1f, 0);
            SplashLogo.vLocation = Game1.ReferenceScreenRes * 0.5f;
            SplashLogo.SetDrawOriginToCentre();
            SplashLogo.scale = 12;
            kongsplash = new KongSplash();
            AldeZoMode = true;
            EndingAldezoMode = false;
            loadedkong = false;
            // Each setup gives the player a new metrics identifier.
            Player.Metrics_UID = UniqueIdentifier.GenerateUniqueIdentifier();
            WaitAframeForLoadToDrawOnce = true;
        }

        public bool UpdateSplashScreen(float DeltaTime, Vector2[] MultiTouchTapArray, ScreenFade screenfade, ContentManager SplashMngr, out bool LoadDuringSpringScreen, Player localplayer)
        {
            LoadDuringSpringScreen = false;
            bool AllAssetsLoadedDuringKongsplash = false;
            if (AldeZoMode)
            {
                if (loadedkong == false)
                {
                    TitleScreen.TitleScreenImage = SplashMngr.Load<Texture2D>("TitleScreen");
                }
               
                SplashScreenTimer += DeltaTime;
                if (!EndingAldezoMode)
                {
                    
                    // A touch counts as a tap when its X is at least 0. This phase only checks the
                    // first entry, while the second phase scans them all.
                    if (SplashScreenTimer > 0.3f || MultiTouchTapArray[0].X >= 0 || localplayer.playerinput.BackbuttonPressed)
                    {
                        EndingAldezoMode = true;
                        Game1.nextgamestate = GameState.Splash;
                        screenfade.BeginFade(true);
                    }
                }
                // The completion flag is cleared before fading back in, so this block does not
                // fire again on the next update.
                if (screenfade.FadeToBlackComplete && EndingAldezoMode)
                {
                    screenfade.FadeToBlackComplete = false;
                    screenfade.BeginFade(false);
                    AldeZoMode = false;
                    SplashScreenTimer = 0;
                }
            }
            else
            {
                SplashScreenTimer += DeltaTime;
                // The second-phase checks run only while no fade is running and the screen is not
                // left black.
                if (screenfade.FadeActive == false && screenfade.FadeToBlackComplete == false)
                {
                    if (SplashScreenTimer > 0.8f && AssetsLoadedDuringKong == true)
                    {
                        if (localplayer.playerinput.BackbuttonPressed)
                        {
                            screenfade.BeginFade(true);
                        }
                        else
                        {
                            for (int i = 0; i < MultiTouchTapArray.Length; i++)
                            {
                                if (MultiTouchTapArray[i].X >= 0)
                                {
                                    screenfade.BeginFade(true);
                                }
                            }
                        }
                    }
                    if (SplashScreenTimer > 4 && AssetsLoadedDuringKong == true)
                    {
                        screenfade.BeginFade(true);
                    }

                    //  This little bit of code is to ensure that the necassary assets are 
                    if (AssetsLoadedDuringKong == false && screenfade.fAlpha == 0)
                    {
                        if (WaitAframeForLoadToDrawOnce)
                        {
                            WaitAframeForLoadToDrawOnce = false;
                        }
                        else
                        {
                            AllAssetsLoadedDuringKongsplash = true;
                            AssetsLoadedDuringKong = true;
                        }
                    }
                }
            }
            
            // This is true only on the update where AssetsLoadedDuringKong first becomes true.
            // SetUp does not clear that flag, so a later setup on the same instance never returns
            // true again.
            return AllAssetsLoadedDuringKongsplash;
        }

        /// <summary>
        /// The logo uses the point-sampled batch, and the Kongregate splash uses the other batch.
        /// </summary>
        public void DrawSplashScreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteBatch spritebatch)
        {
            if (AldeZoMode)
            {
                SplashLogo.Draw(pointspritebatch, SpriteSheet);
            }
            else
            {
                kongsplash.DrawKongSPlash(spritebatch);
            }
        }
    }
}
