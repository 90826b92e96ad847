/*
 * Shows the game's manual. Setup builds the page titles and texts, the arrows and the back button,
 * and opens on an introductory dialog that has no title. Each Update moves the lerps and turns
 * pages by arrow or by a tap below the header. It returns what OptionPage.UpdateBack reports,
 * which decides when the viewer closes. Each page change rebuilds the tutorial box that holds the
 * text, and Draw offsets the content by the text lerp so it slides with the screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Options → Manual: one page of text at a time under its title. A tap on the text skips it on
    /// (as the manual's own navigation page says); the arrows at the top cycle through the pages.
    /// </summary>
    public class Manual_Viewer
    {
        /// <summary>
        /// Speed given to the back button's lerper.
        /// </summary>
        const float mLerpSpeed = 1.7f;
        UIButton mBack;
        TutorialBox mTutbox;
        ShopLerper mLerpText;
        ArrowButton PreviousPage = new ArrowButton(false);
        ArrowButton NextPage = new ArrowButton(true);
        /// <summary>
        /// Set through OptionPage.UpdateBack; while it is true, arrows and taps on the text are
        /// ignored.
        /// </summary>
        bool mIsLerping;
        /// <summary>
        /// -1 means the introductory dialog is showing and no title is drawn; any page turn
        /// replaces it.
        /// </summary>
        int Page;
        /// <summary>
        /// Titles and Pages are parallel, with index i giving one page's heading and its text, so
        /// both arrays must keep the same length and order.
        /// </summary>
        string[] Titles;
        string[] Pages;
        SpriteFont Font;
        /// <summary>
        /// The same position is used for the dialog and for every page.
        /// </summary>
        Vector2 mTutPos = new Vector2(350, 200);

        public void Setup(SpriteFont GameFont)
        {
            Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.Manual);
            Font = GameFont;
            mIsLerping = false;
            Titles = new string[] { AllGameText.ManualButtonZero, AllGameText.ManualButtonHalf, AllGameText.ManualButtonOne, AllGameText.ManualButtonTwo, AllGameText.ManualButtonThree, AllGameText.ManualButtonFour, AllGameText.ManualButtonFive, AllGameText.ManualButtonSix, AllGameText.ManualButtonSeven, AllGameText.ManualButtonEight, AllGameText.ManualButtonNine, AllGameText.ManualButtonTen, AllGameText.ManualButtonEleven, AllGameText.ManualButtonTwelve, AllGameText.ManualButtonThirteen, AllGameText.ManualButtonFourteen, AllGameText.ManualButtonFifteen, AllGameText.ManualButtonSixteen };
            Pages = new string[] { AllGameText.ManualZeroText, AllGameText.ManualHalfText, AllGameText.ManualOneText, AllGameText.ManualTwoText, AllGameText.ManualThreeText, AllGameText.ManualFourText, AllGameText.ManualFiveText, AllGameText.ManualSixText, AllGameText.ManualSevenText, AllGameText.ManualEightText, AllGameText.ManualNineText, AllGameText.ManualTenText, AllGameText.ManualElevenText, AllGameText.ManualTwelveText, AllGameText.ManualThirteenText, AllGameText.ManualFourteenText, AllGameText.ManualFifteenText, AllGameText.ManualSixteenText };

            PreviousPage.vLocation = new Vector2(200, 150);
            NextPage.vLocation = new Vector2(Game1.ReferenceScreenRes.X - 200, 150);

            mBack = new UIButton(new Vector2(100, 550), new Vector2(100, 4));
            mBack.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
            mBack.SetTitle(AllGameText.Button_Back);

            mLerpText = new ShopLerper();
            mLerpText.SetUp();
            mTutbox = new TutorialBox();
            mTutbox.SetUpTutorial(AllGameText.ManualDialog, GameFont, ActiveTutorialMode.None, true, mTutPos, "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH", 3f, false);
            // -1 marks the opening dialog; ShowPage decides where the first turn lands.
            Page = -1;
        }

        void ShowPage(int NewPage)
        {
            // Wraps both ways: with 18 pages, 18 gives 18 % 18 = 0 and -1 gives 17. From the
            // opening dialog, the next arrow gives page 0 and the previous arrow gives (-2 + 18) %
            // 18 = 16.
            Page = (NewPage + Pages.Length) % Pages.Length;
            // A new TutorialBox is set up for every page turn.
            mTutbox = new TutorialBox();
            mTutbox.SetUpTutorial(Pages[Page], Font, ActiveTutorialMode.None, true, mTutPos, "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH", 3f, false);
        }

        public bool Update(float _deltaTime, Vector2[] _multiTouchTapArray, SpriteFont GameFont, Player localplayer)
        {
            mBack.UpdateLerper(_deltaTime);
            mLerpText.Update(_deltaTime);
            if (!mIsLerping)
            {
                // If both arrows report a tap in the same frame, the previous arrow wins.
                if (PreviousPage.UpdteCyclicArrow(_multiTouchTapArray, Vector2.Zero))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Prev);
                    ShowPage(Page - 1);
                }
                else if (NextPage.UpdteCyclicArrow(_multiTouchTapArray, Vector2.Zero))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Next);
                    ShowPage(Page + 1);
                }
            }
            // Runs between the arrow check and the text-tap check, so a back tap that starts the
            // lerp keeps a text tap in the same frame from turning a page.
            bool Running = OptionPage.UpdateBack(mBack, ref mIsLerping, mLerpText, _deltaTime, _multiTouchTapArray, localplayer);
            if (!mIsLerping)
            {
                for (int i = 0; i < _multiTouchTapArray.Length; i++)
                {
                    // Any tap below y 200 advances one page; consumed taps sit at (-1000, -1000),
                    // and X >= 0 filters them out.
                    if (_multiTouchTapArray[i].X >= 0 && _multiTouchTapArray[i].Y > 200)
                    {
                        ShowPage(Page + 1);
                        // Marked as consumed so later readers of this array do not act on it; two
                        // taps below 200 in one frame turn two pages.
                        _multiTouchTapArray[i] = new Vector2(-1000f, -1000f);
                    }
                }
            }
            mTutbox.UpdateTutorialBox(_deltaTime);
            return Running;
        }

        public void Draw(SpriteBatch _pointSpriteBatch, SpriteBatch _pointSpriteBatchTopLayer, Texture2D _spriteSheet, Texture2D _HUDSheet, SpriteFont _gameFont)
        {
            // Offset of the text lerp, applied to the title, arrows and text but not to the back
            // button, which has its own lerper.
            Vector2 Offset = new Vector2(mLerpText.lerpoffsetmanager.Offset.X, mLerpText.lerpoffsetmanager.Offset.Y);
            if (Page >= 0)
            {
                TextFunctions.DrawJustifiedText(Titles[Page], 4f, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 150) + Offset, Color.White, 1f, _gameFont, _pointSpriteBatch, true, true);
            }
            PreviousPage.DrawCycleArrow(_pointSpriteBatch, _spriteSheet, Offset);
            NextPage.DrawCycleArrow(_pointSpriteBatch, _spriteSheet, Offset);
            mTutbox.DrawTutorialBox(_gameFont, _pointSpriteBatch, _HUDSheet, Offset + new Vector2(0, 50));
            mBack.DrawButton(_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);
        }
    }
}
