/*
 * Shows the multiplayer intro as a series of tutorial boxes, one per text in Pages.
 * SetUpHuntingGroundsIntro must run first, since it creates the first box. Each update then either
 * advances a finished page or hands the tap to the box, and after the last page it sets the
 * overlay mode to None.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The overlay that welcomes the player to the hunting grounds the first time: the multiplayer
    /// intro texts one box after another, each closed with a tap; the overlay ends after the last.
    /// </summary>
    public class HuntingGroundsIntro
    {
        TutorialBox tutbox;
        int Page;
        SpriteFont Font;

        /// <summary>
        /// Builds a new array on each call, and Page indexes it, so its length sets how many boxes
        /// appear.
        /// </summary>
        static string[] Pages()
        {
            return new string[] { AllGameText.MultiPlayerIntroText, AllGameText.MultiPlayerIntroText1Revised, AllGameText.MultiPlayerIntroText5 };
        }

        public void SetUpHuntingGroundsIntro(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            Font = GameFont;
            Page = 0;
            ShowPage();
        }

        void ShowPage()
        {
            tutbox = new TutorialBox();
            tutbox.SetUpTutorial(Pages()[Page], Font, ActiveTutorialMode.None, true, new Vector2(100, 200), "XXXXXXXXXXXXXXXXXXXXXXXXXXXX", 4, true);
        }

        public void UpdateHuntingGroundsIntro(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont)
        {
            // A negative X in the first slot means no tap this frame.
            bool Tapped = MultiTouchTapArray[0].X >= 0;
            // A tap advances only once the paragraph is complete; until then taps go to the box's
            // own skip check.
            if (Tapped && tutbox.paragraph.ParagraphIsComplete)
            {
                Page++;
                if (Page < Pages().Length)
                {
                    ShowPage();
                }
                else
                {
                    // The last box still updates this frame; clearing the overlay mode is what
                    // stops DrawOverlays from drawing it.
                    Game1.overlaymode = OverlayMode.None;
                }
            }
            else
            {
                tutbox.CheckForTapToSkipText(MultiTouchTapArray, false, localplayer);
            }
            tutbox.UpdateTutorialBox(DeltaTime);
        }

        public void DrawHuntingGroundsIntro(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer)
        {
            tutbox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet);
        }
    }
}
