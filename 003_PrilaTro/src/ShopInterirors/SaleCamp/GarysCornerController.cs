/*
 * Runs a button that, when tapped, slides a GoogolHistory panel and its quiz buttons in from the
 * right while the button slides off to the left. One shared lerper drives both: the button is
 * drawn at its value and the panel at 1024 plus its value, so a value of -1024 puts the panel at x
 * 0. The method returns true on the frame the panel's update reports DownloadContent_Retry, and
 * that same frame starts the slide back. ViewingHistory stays true from the tap until the lerper
 * is back at 0, and both update and draw need it to reach the panel.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using PrilaTro.ShopInterirors.SaleCamp.HarrysCorner;

namespace PrilaTro.ShopInterirors.SaleCamp
{
    class GarysCornerController
    {
        public AboutGoogolButton aboutgoogolbutton;
        LerpHandler_Float Buttonlerper;

        public bool ViewingHistory;
        public LerpHandler_Float lerperForEverything;
        GoogolHistory googolhistory;

        HarrysQuizButtonController quizButtons;

        public GarysCornerController(Player localplayer)
        {
            ViewingHistory = false;
            aboutgoogolbutton = new AboutGoogolButton(localplayer);
            Buttonlerper = new LerpHandler_Float();
            lerperForEverything = new LerpHandler_Float();

            quizButtons = new HarrysQuizButtonController(localplayer);
        }

        public bool UpdateGarysCornerController(Vector2[] MultiTouchTapArray, float DeltaTime, Player localplayer, SpriteFont GameFont)
        {
            bool DownloadContent_Retry = false;

            bool tutorialbutton = aboutgoogolbutton.UpdateGoogolButton(MultiTouchTapArray, DeltaTime);
            // A tap while the panel is already open is ignored; each new opening builds fresh quiz
            // buttons and a fresh history, so nothing carries over from the last viewing.
            if (tutorialbutton && !ViewingHistory)
            {
                lerperForEverything.SetLerp(false, -1024, 0, 3);
                ViewingHistory = true;

                quizButtons = new HarrysQuizButtonController(localplayer);

                googolhistory = new GoogolHistory(localplayer, GameFont);

                
            }

            // Both lerpers step before the checks below, so those checks see this frame's values.
            lerperForEverything.UpdateLerpHandler(DeltaTime);
            Buttonlerper.UpdateLerpHandler(DeltaTime);

            // This check relies on TargetValue being -1024 while the panel is open. Once the retry
            // resets the target to 0, the panel stops updating but keeps drawing while it slides
            // out, and the else branch ends the viewing when Value reaches exactly 0.
            if (ViewingHistory && lerperForEverything.TargetValue != 0)
            {
                bool HarrysButton_Continue=false, HarrysButton_Replay=false;

                // Once the text is complete the quiz buttons are no longer updated, so both flags
                // stay false when they reach CheckUserButtons.
                if (!googolhistory.harrystext.IsComplete)
                {
                    quizButtons.UpdateHarrysQuizButtonController(MultiTouchTapArray, DeltaTime, out HarrysButton_Continue, out HarrysButton_Replay, 
                        googolhistory.harrystext.shopinfobox.tutbox.paragraph.ParagraphIsComplete, googolhistory.harrystext.ButtonActiveCountDown);
                }

                googolhistory.CheckUserButtons(HarrysButton_Continue, HarrysButton_Replay, GameFont, quizButtons, localplayer);

                DownloadContent_Retry = googolhistory.UpdateGogolHistory(DeltaTime, MultiTouchTapArray,
                    new Vector2(1024 + lerperForEverything.Value, 0), localplayer, quizButtons.SpecialRemoveButtonLerper.Value);

                if (DownloadContent_Retry)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm); //Going again, since above stopps by doing a download.

                    lerperForEverything.SetLerp(false, 0, 0, 3); //Reset stuff in time for doing the download...
                }

            }
            else if (ViewingHistory && lerperForEverything.Value == 0)
            {
                ViewingHistory = false;
            }

            return DownloadContent_Retry;
        }

        public void DrawGarysCornerController(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet)
        {
            aboutgoogolbutton.DrawGoogolButton(pointspritebatch, SpriteSheet, GameFont, new Vector2(Buttonlerper.Value+lerperForEverything.Value, 0));
            if (ViewingHistory)
            {
                if (!googolhistory.harrystext.IsComplete)//Basically if this is null too...
                {
                    quizButtons.DrawHarrysQuizButtonController(pointspritebatch, SpriteSheet, GameFont, new Vector2(1024 + lerperForEverything.Value, 0));
                }
                googolhistory.DrawGoogolHistory(pointspritebatch, SpriteSheet, GameFont, new Vector2(1024 + lerperForEverything.Value, 0), HUDSheet, quizButtons.SpecialRemoveButtonLerper.Value);
                
            }
        }



    }
}
