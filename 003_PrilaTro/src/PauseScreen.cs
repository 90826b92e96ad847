/*
 * Runs the pause overlay in one of two modes chosen by ChoiceToConfirm: the main list of five
 * buttons, or a confirm view with a warning and Yes/No once Restart or Quit is tapped.
 * UpdatePauseScreen reads the frame's taps and writes straight into shared Game1 state
 * (GamePaused, nextgamestate and the two volumes). On a confirmed exit it also starts the screen
 * fade. DrawPauseScreen renders whichever mode is current over a dimmed screen. SetUpPausScreen
 * clears any pending choice, so the screen opens on the main list rather than a leftover confirm
 * view.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
{
    /// <summary>
    /// The battle's pause menu: resume, restart, quit, and the sound effect and music volumes
    /// (each tap raises one a tenth, wrapping round to silent). Restart and quit first ask again,
    /// warning that what was found in the dungeon is lost, and louder when a monster was captured.
    /// </summary>
    public class PauseScreen
    {
        /// <summary>
        /// None means the main button list is showing; Restart or Quit means the confirm view is up
        /// and Yes will carry out that choice.
        /// </summary>
        enum PauseChoice { None, Restart, Quit }

        PauseChoice ChoiceToConfirm;
        /// <summary>
        /// Picked once when Restart or Quit is tapped and kept here, so the random warning stays
        /// the same on every frame the confirm view is drawn.
        /// </summary>
        string WarningText = "";

        /// <summary>
        /// Button centres in reference-screen coordinates; each button is a ButtonWidth by
        /// ButtonHeight rectangle around its centre, used both for drawing and for hit tests.
        /// </summary>
        static readonly Vector2 ResumeLocation = new Vector2(512, 250);
        static readonly Vector2 RestartLocation = new Vector2(512, 330);
        static readonly Vector2 QuitLocation = new Vector2(512, 410);
        static readonly Vector2 SFXLocation = new Vector2(512, 490);
        static readonly Vector2 MusicLocation = new Vector2(512, 570);
        /// <summary>
        /// Yes and No overlap the Music button's area, which works because the confirm view is
        /// checked first and only one set of buttons responds at a time.
        /// </summary>
        static readonly Vector2 YesLocation = new Vector2(400, 560);
        static readonly Vector2 NoLocation = new Vector2(624, 560);
        const float ButtonWidth = 320;
        const float ButtonHeight = 64;

        public PauseScreen(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont gameFont, float _SFXCurrentValue, float _musicCurrentValue)
        {
            // Copies the caller's current volumes into the shared Game1 values that the buttons
            // step and display.
            Game1.SFXVolume = _SFXCurrentValue;
            Game1.MusicVolume = _musicCurrentValue;
        }

        public void SetUpPausScreen()
        {
            ChoiceToConfirm = PauseChoice.None;
        }

        public void UpdatePauseScreen(SpriteFont GameFont, ScreenFade screenFade, int EnemiesCapturedThisRound, Vector2[] MultiTouchTapArray, Vector2[] MultiTouchTouchArray, float DeltaTime, Player localplayer)
        {
            // Each tap slot is handled in turn; a negative X marks an empty slot.
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                Vector2 tap = MultiTouchTapArray[i];
                if (tap.X < 0)
                {
                    continue;
                }

                // In the confirm view only Yes and No respond, so taps on main-list positions do
                // nothing until the choice is settled.
                if (ChoiceToConfirm != PauseChoice.None)
                {
                    if (Tapped(YesLocation, tap))
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                        Game1.GamePaused = false;
                        // Restart sets the next state to GameSetUp and Quit to MenuSetUp; the
                        // state is stored before the fade begins.
                        Game1.nextgamestate = ChoiceToConfirm == PauseChoice.Restart ? GameState.GameSetUp : GameState.MenuSetUp;
                        screenFade.BeginFade(true);
                        // Clearing the choice returns the screen to the main list.
                        ChoiceToConfirm = PauseChoice.None;
                    }
                    else if (Tapped(NoLocation, tap))
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Back);
                        ChoiceToConfirm = PauseChoice.None;
                    }
                }
                else if (Tapped(ResumeLocation, tap) || localplayer.playerinput.BackbuttonPressed)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    // Resume only unpauses, with no fade or state change.
                    Game1.GamePaused = false;
                }
                else if (Tapped(RestartLocation, tap) || Tapped(QuitLocation, tap))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    // Tapped is asked again to tell the two buttons apart; a hit on Restart wins.
                    ChoiceToConfirm = Tapped(RestartLocation, tap) ? PauseChoice.Restart : PauseChoice.Quit;
                    WarningText = GetWarningText(EnemiesCapturedThisRound);
                }
                else if (Tapped(SFXLocation, tap))
                {
                    Game1.SFXVolume = NextVolume(Game1.SFXVolume);
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                }
                else if (Tapped(MusicLocation, tap))
                {
                    Game1.MusicVolume = NextVolume(Game1.MusicVolume);
                    // Music volume is pushed to MediaPlayer at once so the playing track changes
                    // immediately, while the sound effect volume is only stored in Game1.
                    MediaPlayer.Volume = Game1.MusicVolume;
                }
            }
        }

        static bool Tapped(Vector2 ButtonLocation, Vector2 tap)
        {
            // Hit test against the button rectangle centred on ButtonLocation.
            return MathStuff.CheckPointCollision(true, ButtonLocation, 1, ButtonWidth, ButtonHeight, tap);
        }

        /// <summary>
        /// 0 to 1 in tenths, 1 going back to 0.
        /// </summary>
        static float NextVolume(float Volume)
        {
            // Rounding to whole tenths first keeps float drift from skipping or repeating a step:
            // 0.3 stored as 0.3000001 gives 3 + 1 = 4, returning 0.4; at 1.0, 10 + 1 = 11 passes
            // 10 and wraps to 0.
            int Tenths = (int)System.Math.Round(Volume * 10) + 1;
            if (Tenths > 10)
            {
                Tenths = 0;
            }
            return Tenths * 0.1f;
        }

        /// <summary>
        /// A tower climb always gets its own warning; otherwise captures this round pick between
        /// two texts, and with none one of five general texts is chosen uniformly.
        /// </summary>
        static string GetWarningText(int EnemiesCapturedThisRound)
        {
            if (Game1.RiskyTowerActive)
            {
                return AllGameText.PauseSCreen_QuitTower;
            }
            if (EnemiesCapturedThisRound > 0)
            {
                // Next(0, 2) returns 0 or 1, so each capture warning is shown half the time.
                return Game1.Rnd.Next(0, 2) == 0 ? AllGameText.PauseSCreen_QuitWithMonsters : AllGameText.PauseSCreen_QuitWithMonstersTwo;
            }
            string[] texts = { AllGameText.PauseSCreen_QuitOne, AllGameText.PauseSCreen_QuitTwo, AllGameText.PauseSCreen_QuitThree, AllGameText.PauseSCreen_QuitFour, AllGameText.PauseSCreen_QuitFive };
            return texts[Game1.Rnd.Next(0, texts.Length)];
        }

        public void DrawPauseScreen(ScreenFade screenFade, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont)
        {
            // A 60% black rectangle over the whole reference screen dims the paused battle behind
            // the buttons.
            pointspritebatchtoplayer.Draw(SpriteSheet, new Rectangle(0, 0, (int)Game1.ReferenceScreenRes.X, (int)Game1.ReferenceScreenRes.Y), Game1.WhitePixelRect, Color.Black * 0.6f);

            if (ChoiceToConfirm != PauseChoice.None)
            {
                TextFunctions.DrawJustifiedText(WarningText, 2.5f, new Vector2(512, 300), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", true);
                DrawButton(AllGameText.Paused_Yes, YesLocation, pointspritebatchtoplayer, SpriteSheet, GameFont);
                DrawButton(AllGameText.Paused_No, NoLocation, pointspritebatchtoplayer, SpriteSheet, GameFont);
                // Returning here keeps the main buttons hidden while the confirm view is up.
                return;
            }

            DrawButton(AllGameText.Paused_Resume, ResumeLocation, pointspritebatchtoplayer, SpriteSheet, GameFont);
            DrawButton(AllGameText.Paused_Restart, RestartLocation, pointspritebatchtoplayer, SpriteSheet, GameFont);
            DrawButton(AllGameText.Paused_Quit, QuitLocation, pointspritebatchtoplayer, SpriteSheet, GameFont);
            // The volume labels show a whole count of tenths, 0 to 10, matching the steps
            // NextVolume makes.
            DrawButton(AllGameText.Paused_SFX + (int)System.Math.Round(Game1.SFXVolume * 10), SFXLocation, pointspritebatchtoplayer, SpriteSheet, GameFont);
            DrawButton(AllGameText.Paused_Music + (int)System.Math.Round(Game1.MusicVolume * 10), MusicLocation, pointspritebatchtoplayer, SpriteSheet, GameFont);
        }

        static void DrawButton(string Text, Vector2 Location, SpriteBatch spritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            // Stretches the sheet's white pixel into the button rectangle, tinted blue, then
            // centres the label on it.
            spritebatch.Draw(SpriteSheet, new Rectangle((int)(Location.X - ButtonWidth * 0.5f), (int)(Location.Y - ButtonHeight * 0.5f), (int)ButtonWidth, (int)ButtonHeight), Game1.WhitePixelRect, new Color(0.2f, 0.3f, 0.6f));
            TextFunctions.DrawJustifiedText(Text, 3f, Location, Color.White, 1, GameFont, spritebatch, true, true);
        }
    }
}
