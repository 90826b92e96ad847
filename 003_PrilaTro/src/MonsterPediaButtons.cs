/*
 * Builds and runs the previous and next page buttons of the monster pedia grid, and draws the page
 * number beside them. SetUpNewMonsterPediaButtons fills a two-slot array and leaves a slot null
 * when its button is not wanted. It also resets any pending page turn. Each frame,
 * UpdateMonsterPediaButtons tests the buttons for taps. An accepted press records the target page
 * type and number and sends every button sliding off screen. Once all of them have reached their
 * targets, it asks the parent MonsterPedia to set up that page, and further presses are ignored
 * while the turn is pending.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
    class MonsterPediaButtons
    {
        /// <summary>
        /// Holds at most two buttons; a slot stays null when its button is not shown, so every loop
        /// here checks for null before use.
        /// </summary>
        FramedButton[] MonsterpediaButtons;

        float ButtonScale;
        float ButtonTargetScale;


        /// <summary>
        /// Page type, page number and flag of a turn that has been chosen but waits for the buttons
        /// to finish sliding off; WaitingForPageTurn is cleared only by
        /// SetUpNewMonsterPediaButtons.
        /// </summary>
        MonsterPediaPageType nextpagetype;
        Boolean WaitingForPageTurn;
        int NextPageNumber;



        /// <summary>
        /// Rebuilds the buttons for the page the parent is showing. The previous button takes the
        /// first slot, at the starting x, when CurrentMonsterPage is above 0. The next button is
        /// created only when the page is below 23 and PageWasFilled is false, and it always sits
        /// one spacing to the right, so on page 0 it lands in slot 0 but still at the second x
        /// position.
        /// </summary>
        public void SetUpNewMonsterPediaButtons(MonsterPediaPageType monsterpediaPageType, int CurrentMonsterPage, Boolean PageWasFilled, Player localplayer)
        {

            NextPageNumber = -1;
            WaitingForPageTurn = false;
            nextpagetype = MonsterPediaPageType.None;
            MonsterpediaButtons = new FramedButton[2];
            int PageButtonCounter = 0;
            float Yplacement = 150;

            // Positions are fractions of the reference width: with a width of 1000, the buttons
            // would sit at x 520 and 650, at y 150.
            float startingxplacement = Game1.ReferenceScreenRes.X * 0.52f;
            float DistanceBetweenButtons = Game1.ReferenceScreenRes.X * 0.13f;



            Boolean TwoButtonWidth = true;

            // Fusion overlays move the pair down to y 670, start it at 45 percent of the width and
            // turn off the two-width flags passed to FramedButton.
            if ((Game1.overlaymode == OverlayMode.Fusion) || (Game1.overlaymode == OverlayMode.FusionSetUp))
            { Yplacement = 670;
                startingxplacement = Game1.ReferenceScreenRes.X * 0.45f;
                TwoButtonWidth = false;
            }





            float ButtonScaleLessThanOne = MonsterPedia.ButtonSacleForConstrictor; //Used to constrict the size of the buttons in an overlay mode (Fusion etc);
                                                                               
            if (CurrentMonsterPage > 0)
            {
                MonsterpediaButtons[PageButtonCounter] = new  FramedButton(ButtonResult.MonsterPedia_PreviousPage,
                                                                        new Vector2(startingxplacement
                                                                                     + (DistanceBetweenButtons * PageButtonCounter),
                                                                                     Yplacement),
                                                                                     false, 1, ButtonScaleLessThanOne,
                                                                                     true, 0, false, TwoButtonWidth,
                                                                                     false, TwoButtonWidth, localplayer);
                
                PageButtonCounter++;
            }

            if (CurrentMonsterPage < 23)
            {
                if (!PageWasFilled)
                {
                    MonsterpediaButtons[PageButtonCounter] = new FramedButton(ButtonResult.MonsterPedia_NextPage,
                                                                            new Vector2(startingxplacement
                                                                                         + DistanceBetweenButtons,
                                                                                         Yplacement),
                                                                                         false, 1, ButtonScaleLessThanOne,
                                                                                         true, 0, false, TwoButtonWidth,
                                                                                         false, TwoButtonWidth, localplayer);
                    PageButtonCounter++;
                }
            }


            // After construction, the scale and draw width of every created button are
            // overwritten: scale becomes MonsterPedia.Buttonscale times the screen-ratio Y
            // multiplier, and width is fixed at 10, which UpdateMonsterPediaButtons widens only
            // for the duration of its tap test.
            for (int i = 0; i < MonsterpediaButtons.Length; i++)
            {
                if (MonsterpediaButtons[i] != null)
                {
                    MonsterpediaButtons[i].scale = MonsterPedia.Buttonscale * Game1.ScreenRationReductionMultiplier.Y;
                    MonsterpediaButtons[i].DrawRect.Width = 10;
                }
            }
        }

        public void LerpOffScreen()
        {
            for (int i = 0; i < MonsterpediaButtons.Length; i++)
            {
                if (MonsterpediaButtons[i] != null)
                {
                    MonsterpediaButtons[i].LerpOffScreen();
                }
            }
        }

        /// <summary>
        /// Returns true only on the frame a press is accepted and the slide-off begins; the page
        /// change itself happens in a later call, through the parent's SetUpMonsterPedia, once
        /// every button has stopped at its target.
        /// </summary>
        public Boolean UpdateMonsterPediaButtons(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 Offset, MonsterPedia monsterpediaparent, Player localplayer)
        {
            Boolean TransitionBackToStart;
            Boolean PageButtonPressed;

            TransitionBackToStart = false;

            PageButtonPressed = false;
            for (int i = 0; i < MonsterpediaButtons.Length; i++)
            {
                if (MonsterpediaButtons[i] != null)
                {
                    // UpdateButton runs with the width multiplied by 5 (10 becomes 50), and the
                    // stored width is put back straight after, so only that call sees the larger
                    // value and drawing still uses 10.
                    int tempbuttonwidth = MonsterpediaButtons[i].DrawRect.Width;
                    MonsterpediaButtons[i].DrawRect.Width *= 5;
                    PageButtonPressed = MonsterpediaButtons[i].UpdateButton(MultiTouchTapArray, DeltaTime);
                    MonsterpediaButtons[i].DrawRect.Width = tempbuttonwidth;

                    if (PageButtonPressed)
                    {
                        // Once a turn is pending, later presses change nothing, including a press
                        // on the other button in the same frame.
                        if (!WaitingForPageTurn)
                        {
                            // The tab results jump to page 0 of their page type; previous and next
                            // keep the parent's current type and step its page by one, so page 4
                            // becomes 3 or 5.
                            if (MonsterpediaButtons[i].buttonresult == ButtonResult.MonsterPedia_AllMonsters)
                            {
                             nextpagetype = MonsterPediaPageType.AllMonsters;
                             NextPageNumber = 0;
                             WaitingForPageTurn = true;
                            }
                            else if(MonsterpediaButtons[i].buttonresult == ButtonResult.MonsterPedia_SeenMonsters)
                            {
                             nextpagetype = MonsterPediaPageType.SeenMonsters;
                             NextPageNumber = 0;
                             WaitingForPageTurn = true;
                            }
                            else if(MonsterpediaButtons[i].buttonresult == ButtonResult.MonsterPedia_CollectedMonsters)
                            {
                              nextpagetype = MonsterPediaPageType.CapturedMonsters;
                              NextPageNumber = 0;
                              WaitingForPageTurn = true;
                            }
                            else if (MonsterpediaButtons[i].buttonresult == ButtonResult.MonsterPedia_PreviousPage)
                            {
                             // Previous and next, like the tabs, turn the page once the buttons
                             // have slid off (see below).
                             nextpagetype = monsterpediaparent.monsterpediapageType;
                             NextPageNumber = monsterpediaparent.CurrentMonsterPage-1;
                             WaitingForPageTurn = true;
                             Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Prev);
                            }
                            else if (MonsterpediaButtons[i].buttonresult == ButtonResult.MonsterPedia_NextPage)
                            {
                             nextpagetype = monsterpediaparent.monsterpediapageType;
                             NextPageNumber = monsterpediaparent.CurrentMonsterPage+1;
                             WaitingForPageTurn = true;
                             Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Next);
                            }

                            
                            if (WaitingForPageTurn)
                            {
                                for (int j = 0; j < MonsterpediaButtons.Length; j ++)
                                {
                                    if (MonsterpediaButtons[j] != null)
                                    {
                                        MonsterpediaButtons[j].LerpSpeedMultiplier = 3;
                                        MonsterpediaButtons[j].LerpOffScreen();
                                    }
                                }
                                TransitionBackToStart = true;
                            }

                            
                        }
                       
                    }
                }
            }

            if (WaitingForPageTurn)
            {
                Boolean LerpTimeOver = true;
                for (int i = 0; i < MonsterpediaButtons.Length; i++)
                {
                    if (MonsterpediaButtons[i] != null)
                    {
                        // The turn starts only when each remaining button's position equals its
                        // ActiveTargetLocation exactly.
                        if (MonsterpediaButtons[i].vLocation != MonsterpediaButtons[i].ActiveTargetLocation)
                        {
                            LerpTimeOver = false;
                        }
                    }
                }

                if (LerpTimeOver)
                {
                    // Hands the stored type and page to the parent; the pending flag is not
                    // cleared here, so it stays set until SetUpNewMonsterPediaButtons runs.
                    monsterpediaparent.SetUpMonsterPedia(localplayer, nextpagetype, NextPageNumber, false);
                }


            }



            return TransitionBackToStart;
        }


        /// <summary>
        /// Draws each present button shifted by Offset plus the shared transition offset, then, if
        /// at least one was drawn, the page label in the same shifted space.
        /// </summary>
        public void DrawMonsterPediaButtons(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, MonsterPedia monsterpediaparent)
        {
            Boolean PageButtonPressed = false;
            float PageButtonHeight = 0;

            for (int i = 0; i < MonsterpediaButtons.Length; i++)
            {
                if (MonsterpediaButtons[i] != null)
                {
                    MonsterpediaButtons[i].DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, (Offset + Monsterpedia_Location.TrasitionToInfoOffset));
                    // This flag means at least one button was drawn; PageButtonHeight ends as the
                    // Y of the last drawn button.
                    PageButtonPressed = true;
                    PageButtonHeight = MonsterpediaButtons[i].vLocation.Y;

                }
            }


            if (PageButtonPressed)
            {
                  // Label x is 600, or 530 in the Fusion overlay only (FusionSetUp keeps 600), and
                  // the label sits 5 units below the button row.
                  float PageTextXPosition = 600;
                if (Game1.overlaymode == OverlayMode.Fusion)
                {
                    PageTextXPosition = 530;
                }

                // Pages are counted from 0 but shown from 1: CurrentMonsterPage 0 prints the Pg
                // text followed by 1.
                TextFunctions.DrawJustifiedText(AllGameText.MonsterpediaButtons_Pg + (monsterpediaparent.CurrentMonsterPage + 1), 3.5f,  
                    (new Vector2(PageTextXPosition, PageButtonHeight+5)) + Offset + Monsterpedia_Location.TrasitionToInfoOffset,
                    Color.White, .6f, GameFont, pointspritebatch, true, false);
            }
        }


    }
}
