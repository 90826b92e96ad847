/*
 * Runs the screen for a timed sale inside a shop. SaleCampManager owns the text box, the back
 * button, a "Get Dice" button that opens the IAP overlay, garyscornercontroller, a sign and a
 * train-sale panel, and drives them each frame through UpdateMonsterSaleCampManager and then
 * DrawGrowthSaleCampManager. If the sale manager has not yet set its time from the server, a
 * WaitingManager takes the place of the normal content until the server check finishes.
 * garyscornercontroller.lerperForEverything is a horizontal offset shared by the main content and
 * the train-sale panel, and ExitLerper adds the slide-out when leaving. In HarrysCorner,
 * HarrysText steps through a scripted dialogue by TextCounter, and GoogolHistory passes each
 * quiz-button press back into it so the text and buttons change together.
 */
using PrilaTro.ShopInterirors.SaleCamp;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors
{
    class SaleCampManager
    {
        /// <summary>
        /// Main text box, filled with TransitionalText.LarryIntro1. It is updated and drawn only
        /// while no waiting message is shown.
        /// </summary>
        private ShopTextBox shopinfobox;

        /// <summary>
        /// Back button. A press on it is the only source of the exit that
        /// UpdateMonsterSaleCampManager returns.
        /// </summary>
        public BackOKButton okbutton;
        public BackOKButton GoToIAPButton;

        /// <summary>
        /// Extra horizontal offset added to both buttons and the train-sale panel. It is set toward
        /// -512 when the player leaves, so those pieces slide left together.
        /// </summary>
        private LerpHandler_Float ExitLerper = new LerpHandler_Float();

        private GarysCornerController garyscornercontroller;
        private GoogolSign googolsign;

        /// <summary>
        /// True while the server-time check runs. During that time waitingmanager replaces the text
        /// box, the Get Dice button, garyscornercontroller and the train-sale panel in both update
        /// and draw.
        /// </summary>
        private bool ShowingWaitingMessage;
        private WaitingManager waitingmanager;

        private SaleCamp.TrainSaleInfo.TrainSaleButton trainsalebutton;
        private SaleCamp.TrainSaleInfo.TrainSaleInfocontroller trainsaleinfo;

        public SaleCampManager(SpriteFont GameFont, Player localplayer)
        {
            // The screen opens on a fixed intro line from TransitionalText.
            string FinalString = TransitionalText.LarryIntro1;

            shopinfobox = new ShopTextBox(GameFont, FinalString);

            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForInteriors(localplayer);


            GoToIAPButton = new BackOKButton(localplayer);
            GoToIAPButton.BackOKButtonForGetDIceSaleShop(localplayer);
            // The Get Dice button is set up as a green button with golden flashing text, so it
            // stands apart from the plain back button.
            GoToIAPButton.Back_OKButton.SetToGreen();
            GoToIAPButton.Back_OKButton.SetButtonText(true, "Get", "Dice");

            GoToIAPButton.Back_OKButton.GoldenFlashingText = true;

            garyscornercontroller = new GarysCornerController(localplayer);
            googolsign = new GoogolSign();

            this.ShowingWaitingMessage = false;

            // A WaitingManager is created only when server time is not yet known. waitingmanager
            // stays null otherwise, which is why each use of it is guarded by
            // ShowingWaitingMessage.
            if (SaleSystem.SaleManager.SetFromServerTime == false)
            {
                ShowingWaitingMessage = true;
                waitingmanager = new WaitingManager(GameFont);
            }

            trainsaleinfo = new SaleCamp.TrainSaleInfo.TrainSaleInfocontroller(localplayer);
            trainsalebutton = new SaleCamp.TrainSaleInfo.TrainSaleButton();
        }

        /// <summary>
        /// Returns true only on the frame the back button starts the exit. Exiting is true on later
        /// frames while the caller plays the exit, and it stops the button from firing again.
        /// </summary>
        public bool UpdateMonsterSaleCampManager(float DeltaTime, Vector2[] MultiTouchTapArray, bool Exiting, Player localplayer, SpriteFont GameFont)
        {
            bool FirstExit = false;

            // The back button is not polled while the history or the train-sale panel is open, so
            // a tap there cannot close the whole screen.
            if (garyscornercontroller.ViewingHistory == false && this.trainsaleinfo.ViewingTrainSaleInfo == false)
            {
                FirstExit = okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
            }

            if (Exiting)
            {
                FirstExit = false;
            }

            // While waiting, only waitingmanager and the back button react to input. The normal
            // widgets are not updated until the check reports that the sale is active.
            if (this.ShowingWaitingMessage)
            {
                bool CheckForExitFromWaiting = waitingmanager.UpdateWaitingManager(DeltaTime, MultiTouchTapArray, localplayer, GameFont);
                if (CheckForExitFromWaiting)
                {
                    ShowingWaitingMessage = false;
                }
            }
            else
            {
                // The train-sale panel and the main content share lerperForEverything. Example:
                // after the train button is pressed the offset moves toward -1024, so the main
                // content slides off to the left while the panel, drawn at offset + 1024, lands at
                // 0. Leaving the panel moves it back toward 0.
                if (trainsaleinfo.ViewingTrainSaleInfo == true)
                {
                    bool ExitTrainInfo = trainsaleinfo.UpdateTrainInfo(DeltaTime, MultiTouchTapArray, localplayer, garyscornercontroller.lerperForEverything.Value);
                    if (ExitTrainInfo == true)
                    {
                        garyscornercontroller.lerperForEverything.SetLerp(false, 0f, 0f, 3f);
                    }

                    // The shared offset is advanced here only while the panel is open. In the
                    // other branch it is presumably advanced inside UpdateGarysCornerController,
                    // which also uses it.
                    garyscornercontroller.lerperForEverything.UpdateLerpHandler(DeltaTime);
                }
                else
                {
                    bool Pressed = trainsalebutton.UpdateTrainSaleButton(DeltaTime, MultiTouchTapArray, garyscornercontroller.lerperForEverything.Value);
                    if (Pressed == true)
                    {
                        trainsaleinfo.ActivateTrainInfo(GameFont);
                        // Starts the slide from the main content to the train-sale panel.
                        // UpdateTrainInfo reports when the player leaves, and that sends the
                        // offset back.
                        garyscornercontroller.lerperForEverything.SetLerp(false, -1024f, 0f, 3f);
                    }
                    shopinfobox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);


                    garyscornercontroller.UpdateGarysCornerController(MultiTouchTapArray, DeltaTime, localplayer, GameFont);

                    // The Get Dice button is updated every frame so it keeps animating, but its
                    // press is thrown away below while exiting or viewing the history.
                    bool GetPressed = GoToIAPButton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);

                    if (Exiting == true || garyscornercontroller.ViewingHistory == true)
                    {
                        FirstExit = false;
                        GetPressed = false;
                    }
                    if (GetPressed == true)
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                        // A confirm sound is played and the IAP overlay is opened on top of this
                        // screen. This screen itself keeps its state.
                        Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);
                    }
                }
            }

            // The exit work runs once: the sign, the train button and the about button start their
            // own slide-outs, and ExitLerper moves the shared buttons left by 512.
            if (FirstExit == true && garyscornercontroller.ViewingHistory == false)
            {
                googolsign.Exit();
                trainsalebutton.Exit();
                garyscornercontroller.aboutgoogolbutton.Exit();
                ExitLerper.SetLerp(false, -512f, 0f, 3f);

                // If the player leaves during the server check, the animated "Please wait" text is
                // sent off screen as well.
                if (ShowingWaitingMessage == true)
                {
                    waitingmanager.GoBackDuringWaitingManager();
                }

                // HarrysText sets this flag after it raises a building level in dialogue step 12.
                // Leaving then forces the menu back to the town view so the map is rebuilt, and
                // the flag is cleared so this happens only once.
                if (SaleCamp.HarrysCorner.HarrysText.ForceBackToRecreateMap == true)
                {
                    Game1.forcemenustatetoThis = CustomizationMode.ForceToTownView;
                    SaleCamp.HarrysCorner.HarrysText.ForceBackToRecreateMap = false;
                }
            }

            ExitLerper.UpdateLerpHandler(DeltaTime);



            // The sign is updated on every frame, even while waiting or exiting, so its exit
            // animation started above can finish.
            googolsign.UpdateGoogolSign(DeltaTime);
            return FirstExit;
        }

        public void DrawGrowthSaleCampManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, float VerticalOffset, Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            // The sign is placed at x 20 on the shop floor with its origin at the bottom of its
            // rectangle, so it stands on the floor line whatever its height.
            googolsign.vLocation = new Vector2(20f, ShopEnvironment.FloorHeight);
            googolsign.DrawOrigin.Y = googolsign.DrawRect.Height;
            googolsign.DrawGoogolSign(pointspritebatchtoplayer, SpriteSheet);

            if (ShowingWaitingMessage == true)
            {
                // The waiting box follows the same shared offset as the normal text box, so both
                // sit in the same place.
                waitingmanager.DrawWaitingManager(pointspritebatchtoplayer, GameFont, new Vector2(garyscornercontroller.lerperForEverything.Value, VerticalOffset), HUDSheet);
            }
            else
            {
                shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, new Vector2(garyscornercontroller.lerperForEverything.Value, VerticalOffset), HUDSheet);
                // The Get Dice button moves by both the exit offset and the shared offset, so it
                // leaves with the main content when the train-sale panel opens.
                GoToIAPButton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(ExitLerper.Value + garyscornercontroller.lerperForEverything.Value, 0f));

                garyscornercontroller.DrawGarysCornerController(pointspritebatchtoplayer, SpriteSheet, GameFont, HUDSheet);


                if (trainsaleinfo.ViewingTrainSaleInfo == true)
                {
                    trainsaleinfo.DrawTrainInfo(pointspritebatchtoplayer, GameFont, new Vector2(ExitLerper.Value + garyscornercontroller.lerperForEverything.Value + 1024f, 0f), HUDSheet, SpriteSheet);
                }

            }
            // The back button is drawn in both the waiting and the normal state, matching the
            // update, where it can be pressed while waiting.
            okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(ExitLerper.Value + garyscornercontroller.lerperForEverything.Value, 0f));
            // The train-sale button uses the negated shared offset. While the offset goes to
            // -1024, this button moves 1024 to the right and off screen, the opposite way to the
            // main content.
            trainsalebutton.DrawTrainSaleButton(pointspritebatchtoplayer, SpriteSheet, new Vector2( - garyscornercontroller.lerperForEverything.Value, 0f));
        }
    }
}

namespace PrilaTro.ShopInterirors.SaleCamp
{
    class SaleInfoManager
    {
        private static UniqueRandomizer uniquerandomizer;
        
        internal static string GetTextForGoogleSaleCamp()
        {
            string FinalString = "null string";

            if (uniquerandomizer == null)
            {
                uniquerandomizer = new UniqueRandomizer(0, 15);
            }

            int IncomingOffset = uniquerandomizer.GetValue();

            switch (IncomingOffset)
            {
                case 0: break;
                case 1: break;
                case 2: break;
                case 3: break;
                case 4: break;
                case 5: break;
                case 6: break;
                case 7: break;
                case 8: break;
                case 9: break;
                case 10: break;
            }
            return FinalString;
        }

    }

    /// <summary>
    /// Shows "Checking Server..." with animated dots until the sale manager has its server time. It
    /// then either slides away when the sale is active, or puts up a not-started or ended message
    /// that stays until the player goes back.
    /// </summary>
    class WaitingManager
    {
        ShopTextBox shopinfobox;
        float Timer;
        bool Waiting;
        LerpHandler_Float lerper;
        int StringID;

        bool Exiting;

        /// <summary>
        /// Set once, on the first frame the sale manager reports server time. After that no new
        /// check result is handled and the dots are no longer drawn.
        /// </summary>
        bool CheckISComplete;

        LerpHandler_Float ExitLerper;

        bool SaleIsON;

        public WaitingManager(SpriteFont GameFont)
        {
            Exiting = false;
            lerper = new LerpHandler_Float();

            shopinfobox = new ShopTextBox(GameFont, "Checking Server...");
            CheckISComplete = false;

            ExitLerper = new LerpHandler_Float();

            SaleIsON = false;
        }

        /// <summary>
        /// The exit offset is later subtracted from the text's y position, so moving it toward 2048
        /// lifts "Please wait" up off the screen.
        /// </summary>
        public void GoBackDuringWaitingManager()
        {
            ExitLerper.SetLerp(false, 2048f, 0f, 3f);
        }

        public bool UpdateWaitingManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont)
        {
            bool TotalExit = false;


            // CheckSaleActive is called on every frame until server time is set. Only the result
            // from the frame when SetFromServerTime first becomes true picks the outcome.
            if (CheckISComplete == false)
            {
                bool checkvalue =  SaleSystem.SaleManager.CheckSaleActive();

                if (SaleSystem.SaleManager.SetFromServerTime == true)
                {
                    CheckISComplete = true;

                    if (checkvalue)
                    {
                        Exiting = true;
                        // When the sale is active, lerper moves toward -1024. Its end point is
                        // what gates TotalExit below, so it works as a delay before the normal
                        // content takes over.
                        lerper.SetLerp(false, -1024f, 0f, 3f);
                    }
                    else if(SaleSystem.SaleManager.SaleIsNotYetActive)
                    {
                        // When the sale has not started or has ended, the box is replaced with a
                        // fixed message. TotalExit below also needs the sale to be active, so in
                        // these cases the waiting screen stays up.
                        shopinfobox = new ShopTextBox(GameFont, "Sorry the sale Has Not STarted yet! come back soon");
                    }

                    else
                    {
                        shopinfobox = new ShopTextBox(GameFont, "Sorry the sale is no longer active! thanks for dropping by!");
                    }
                }
            }

            ExitLerper.UpdateLerpHandler(DeltaTime);

            lerper.UpdateLerpHandler(DeltaTime);

            shopinfobox.UpdateShopTextBox( DeltaTime, MultiTouchTapArray, localplayer);

            // Every 0.2 seconds StringID steps through 0, 1, 2, 3 and back to 0. Example: at a
            // DeltaTime of 1/60 the timer passes 0.2 on the 13th frame, keeps about 0.017 and
            // shows one dot. A large DeltaTime still moves the ID only one step per frame, and the
            // extra time carries over.
            Timer += DeltaTime;

            if (Timer > 0.2f)
            {
                Timer -= 0.2f;
                StringID++;
                if (StringID > 3)
                {
                    StringID = 0;
                }
            }

            // All three must hold: the sale is active now, the server result has been handled, and
            // the slide has reached its target. The caller then turns off its waiting state.
            if (SaleSystem.SaleManager.CheckSaleActive() == true && CheckISComplete == true && lerper.Value == lerper.TargetValue)
            {
                TotalExit = true;
            }

            return TotalExit;
        }

        public void DrawWaitingManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet)
        {
            shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, Offset, HUDSheet);

            if (CheckISComplete == false)
            {
                string FinalText = "Please wait";

                // StringID 0 to 3 adds zero to three dots, so the text cycles "Please wait",
                // "Please wait.", "Please wait..", "Please wait...".
                switch (StringID)
                {
                    case 0: break;
                    case 1: FinalText += "."; break;
                    case 2: FinalText += ".."; break;
                    case 3: FinalText += "..."; break;
                }

                // The text is centred at x 512 and rises as the exit offset grows. Its alpha
                // pulses between 0.5 and 1.0 with CharacterSelect.FastFlashingLessExtreme.fRed.
                TextFunctions.DrawTextWithDropShadow(FinalText, 4f, new Vector2(512f, 200f - ExitLerper.Value), Color.White, 0.5f + (CharacterSelect.FastFlashingLessExtreme.fRed * 0.5f), GameFont, pointspritebatchtoplayer, Game1.ReferenceScreenRes, true);
            }
        }

    }

    /// <summary>
    /// A button with a two-line label from TransitionalText that can slide away on its own.
    /// </summary>
    class AboutGoogolButton
    {
        BackOKButton backOkButton;

        LerpHandler_Float ExitLerper;

        public AboutGoogolButton(Player localplayer)
        {
            backOkButton = new BackOKButton(localplayer);
            ExitLerper = new LerpHandler_Float();
            backOkButton.BackOKButtonForTyrantQuest(localplayer);
            backOkButton.Back_OKButton.SetButtonType(true);
            backOkButton.Back_OKButton.SetButtonText(true, TransitionalText.GoogolBTN_one, TransitionalText.GoogolBTN_two);
        }

        public void Exit()
        {
            // On exit the button moves 1024 to the right, at rate 2 instead of the 3 used
            // elsewhere.
            ExitLerper.SetLerp(false, 1024f, 0f, 2f);
        }

        public bool UpdateGoogolButton(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            // The exit offset is advanced before the press is read. The button still reports
            // presses while it slides away.
            ExitLerper.UpdateLerpHandler(DeltaTime);
            return backOkButton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
        }

        public void DrawGoogolButton(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            backOkButton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Offset + new Vector2(ExitLerper.Value, 0f)); 
        }
    }
    /// <summary>
    /// Shows the scripted dialogue held in harrystext with a back button. It turns quiz-button
    /// presses into dialogue steps and new button sets.
    /// </summary>
    class GoogolHistory
    {
        BackOKButton backbutton;
        BackOKButton nextbutton;

        public HarrysCorner.HarrysText harrystext;

        public GoogolHistory(Player localplayer, SpriteFont GameFont)
        {
            backbutton = new BackOKButton(localplayer);
            backbutton.Back_OKButton.SetButtonType(true);
            harrystext = new HarrysCorner.HarrysText(GameFont);
        }

        /// <summary>
        /// On any press the dialogue moves on first, then the buttons are rebuilt from the new
        /// IsQuestion and TextCounter. This order matters because the button labels depend on the
        /// TextCounter just set. A running countdown hides the buttons, and ForceReset brings them
        /// back.
        /// </summary>
        public void CheckUserButtons(bool YesWasPressed, bool NoWasPressed, SpriteFont GameFont, HarrysCorner.HarrysQuizButtonController quizButtons, Player localplayer)
        {
            if (YesWasPressed || NoWasPressed)
            {
                harrystext.UpdateNewButtonPress(YesWasPressed, NoWasPressed, GameFont);
                quizButtons.SetNewButtons(harrystext.IsQuestion, harrystext.TextCounter, localplayer);
                if (harrystext.ButtonActiveCountDown > 0f && harrystext.ForceReset == false)
                {
                    quizButtons.SpecialDeactivateButtons();
                }
                if (harrystext.ForceReset == true)
                {
                    quizButtons.SoecialRenableButtons();
                }
            }
        }

        public bool UpdateGogolHistory(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 DrawOffset, Player localplayer, float SpecialRemoveButtonLerperValue)
        {
            harrystext.UpdateHarrysText(DeltaTime, MultiTouchTapArray, localplayer);
            bool backpressed = false;

            // Back is accepted only once the wrong-answer countdown has run out and the quiz
            // buttons are fully in place (offset 0), or at any time after ForceReset. A tap during
            // the lockout does nothing.
            if ((harrystext.ButtonActiveCountDown <= 0f && SpecialRemoveButtonLerperValue == 0f) || harrystext.ForceReset == true)
            {
                backpressed = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
            }

            return backpressed;
        }

        public void DrawGoogolHistory(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 DrawOffset, Texture2D HUDSheet, float SpecialRemoveButtonLerperValue)
        {
            // Nothing is drawn once the offset has pushed the history a full 1024 screen width to
            // the side.
            if (DrawOffset.X < 1024f)
            {
                backbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, DrawOffset + new Vector2(0f, SpecialRemoveButtonLerperValue));
                harrystext.DrawHarrysText(pointspritebatchtoplayer, GameFont, DrawOffset, HUDSheet);
            }
        }
    }
}


namespace PrilaTro.ShopInterirors.SaleCamp.HarrysCorner
{
    /// <summary>
    /// Wraps HarrysQuizButtons and adds SpecialRemoveButtonLerper, a vertical offset that can hide
    /// or bring back the whole button set during the wrong-answer lockout in HarrysText.
    /// </summary>
    class HarrysQuizButtonController
    {
        HarrysQuizButtons quizbuttons;

        private LerpHandler_Float lerper;

        public LerpHandler_Float SpecialRemoveButtonLerper;

        public HarrysQuizButtonController(Player localplayer)
        {
            quizbuttons = new HarrysQuizButtons();
            quizbuttons.SetForStartingButtons(localplayer);

            lerper = new LerpHandler_Float();

            SpecialRemoveButtonLerper = new LerpHandler_Float();
        }

        /// <summary>
        /// The hide starts only when the buttons are fully in place at 0, so repeated calls while
        /// they move down do not restart the slide toward 768.
        /// </summary>
        public void SpecialDeactivateButtons()
        {
            if (SpecialRemoveButtonLerper.Value == 0f)
            {
                SpecialRemoveButtonLerper.SetLerp(true, 768f, 0f, 3f);
            }
        }

        /// <summary>
        /// This only acts when the buttons are not already at 0, which means a hide is running or
        /// done. They then move back up from 768.
        /// </summary>
        public void SoecialRenableButtons()
        {
            if (SpecialRemoveButtonLerper.Value != 0f)
            {
                SpecialRemoveButtonLerper.SetLerp(true, 0f, 768f, 3f);
            }
        }

        public void SetNewButtons(bool IsQuestion, int TextCounter, Player localplayer)
        {
            if (IsQuestion == false)
            {
                quizbuttons.SetForOneButton(localplayer);
            }
            else
            {
                quizbuttons.SetForTwoButtons(localplayer, TextCounter);
            }
        }

        /// <summary>
        /// Both outs are false unless the text's special timer has run out. The lockout offset is
        /// advanced every frame in either case.
        /// </summary>
        public void UpdateHarrysQuizButtonController(Vector2[] MultiTouchTapArray, float DeltaTime, out bool YesWasPressed, out bool NoWasPressed,  bool ParagraphIsComplete, float SpecialTextTimer)
        {
            SpecialRemoveButtonLerper.UpdateLerpHandler(DeltaTime);

            YesWasPressed = false;
            NoWasPressed = false;

            if (SpecialTextTimer <= 0f)
            {
                quizbuttons.UpdateHarrysQuizButtons(MultiTouchTapArray, DeltaTime, out YesWasPressed, out NoWasPressed, ParagraphIsComplete);
            }

        }
        public void DrawHarrysQuizButtonController(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            quizbuttons.DrawHarrysQuizButtons(pointspritebatch, SpriteSheet, GameFont, Offset + new Vector2(0f, 0f)); 
        }
    }

    /// <summary>
    /// Holds either one OK button or a Yes/No pair along y 600. Each rebuild makes new buttons and
    /// starts them 768 below, and they can be pressed only after sliding up to 0.
    /// </summary>
    class HarrysQuizButtons
    {
        FramedButton NextOrYesButton;
        FramedButton NoButton;

        bool TwoButtons;

        LerpHandler_Float buttonlerper;

        public void SetForOneButton(Player localplayer)
        {
            // With one button, NoButton is neither updated nor drawn, so an old instance left from
            // a question is ignored.
            TwoButtons = false;

            // The single button is centred at x 512, with its label set to AllGameText.OK.
            NextOrYesButton = new FramedButton(ButtonResult.GoBack, new Vector2(512f, 600f), false, 0,
                DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, false, 0, false, false,  false, false, localplayer);

            NextOrYesButton.SetToAlternateButtonSize(2);

            NextOrYesButton.scale = DiceBuilder_FramedButtons.Buttonscales;

            NextOrYesButton.SetButtonText(false, AllGameText.OK, "");
            NextOrYesButton.SetButtonType(false);
            NextOrYesButton.SetButtonType(true);
            SetLerpForNew();
        }

        public void SetForStartingButtons(Player localplayer)
        {
            SetForOneButton(localplayer);
        }

        public void SetForTwoButtons(Player localplayer, int TextCounter)
        {
            TwoButtons = true;

            // Yes sits at x 712 and No at x 312, 200 either side of the centre the single button
            // uses.
            NextOrYesButton = new FramedButton(ButtonResult.GoBack, new Vector2(712f, 600f), false, 0,
                DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, true, false, true, false, localplayer);
            NextOrYesButton.SetToAlternateButtonSize(2);
            NextOrYesButton.scale = DiceBuilder_FramedButtons.Buttonscales;

            NextOrYesButton.SetButtonText(false, TransitionalText.Yes, "");
            NextOrYesButton.SetButtonType(false);

            NoButton = new FramedButton(ButtonResult.GoBack, new Vector2(312f, 600f), false, 0,
                DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, true, false, true, false, localplayer);
            NoButton.SetToAlternateButtonSize(2);
            NoButton.scale = DiceBuilder_FramedButtons.Buttonscales;
            NoButton.SetButtonText(false, TransitionalText.No, "");
            NoButton.SetButtonType(false);

            // TextCounter has already been moved past the question when this runs. Counter 2
            // follows the HarryHistory02 question, 4 follows HarryHistory05, and 9 follows
            // HarryHistory10. Those questions get their own answer labels.
            if (TextCounter == 2)
            {
                NoButton.SetButtonText(false, TransitionalText.HarryGoogle, " ");
                NextOrYesButton.SetButtonText(false, TransitionalText.HarryGoogol, " ");
            }

            if (TextCounter == 4)
            {
                NoButton.SetButtonText(false, TransitionalText.HarryIGuessSo, " ");
                // The long labels on question 4 get a set DrawRect width of 45 on both buttons.
                NoButton.DrawRect.Width = 45;
                NextOrYesButton.SetButtonText(false, TransitionalText.HarryNotReally, " ");
                NextOrYesButton.DrawRect.Width = 45;
            }

            // Here the labels are swapped: the right button says No and the left one says Yes.
            // HarrysText treats a NoButton press as wrong, so on this question the button labelled
            // Yes gives the wrong-answer reply.
            if (TextCounter == 9)
            {
                NextOrYesButton.SetButtonText(false, TransitionalText.No, "");
                NoButton.SetButtonText(false, TransitionalText.Yes, "");
            }

            NoButton.SetButtonType(true);
            NextOrYesButton.SetButtonType(true);

            SetLerpForNew();
        }

        private void SetLerpForNew()
        {
            buttonlerper = new LerpHandler_Float();
            // A new lerper is made for each rebuild and starts at 768 heading for 0. The buttons
            // are drawn while below 768 and become pressable at exactly 0.
            buttonlerper.SetLerp(true, 0f, 768f, 3f);
        }

        public void UpdateHarrysQuizButtons(Vector2[] MultiTouchTapArray, float DeltaTime, out bool YesWasPressed, out bool NoWasPressed, bool ParagraphIsComplete)
        {
            NoWasPressed = false;
            YesWasPressed = false;
            // Until the paragraph is complete the lerper is not advanced, so the buttons stay off
            // screen and cannot be pressed.
            if (ParagraphIsComplete == true)
            {
                buttonlerper.UpdateLerpHandler(DeltaTime);
                if (buttonlerper.Value == 0f)
                {
                    if (TwoButtons == true)
                    {
                        NoWasPressed = NoButton.UpdateButton(MultiTouchTapArray, DeltaTime);
                    }
                    YesWasPressed = NextOrYesButton.UpdateButton(MultiTouchTapArray, DeltaTime);
                }
            }
        }

        public void DrawHarrysQuizButtons(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            if (buttonlerper.Value < 768f)
            {
                if (TwoButtons == true)
                {
                    NoButton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset + new Vector2(0f, buttonlerper.Value));
                }
                NextOrYesButton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset + new Vector2(0f, buttonlerper.Value));
            }
        }
    }

    /// <summary>
    /// The dialogue script. TextCounter picks the next line and moves forward after each right
    /// answer, WrongChoiceCounter counts wrong answers on the first question, and the flags report
    /// lockout, reset, completion and a pending map rebuild to the classes above.
    /// </summary>
    class HarrysText
    {
        public ShopTextBox shopinfobox;

        public int TextCounter;
        int WrongChoiceCounter;

        public bool IsQuestion;

        bool OverrideIsWrong;

        /// <summary>
        /// Seconds the buttons stay locked after certain wrong answers. A value of 100 or more is
        /// never counted down.
        /// </summary>
        public float ButtonActiveCountDown;

        public bool ForceReset;
        public bool IsComplete;
        /// <summary>
        /// Static, so SaleCampManager can read it on exit. Each new HarrysText clears it.
        /// </summary>
        internal static bool ForceBackToRecreateMap;

        public HarrysText(SpriteFont GameFont)
        {
            TextCounter = 0;
            SetNewTextBox(GameFont, false);
            OverrideIsWrong = false;
            ForceReset = false;
            ForceBackToRecreateMap = false;
        }

        /// <summary>
        /// Each call plays a navigate sound and replaces the text box. IsQuestion is reset first,
        /// so only the question cases below turn the two-button layout back on.
        /// </summary>
        private void SetNewTextBox(SpriteFont GameFont, bool ISWRONG)
        {
            IsQuestion = false;
            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);

            string Text = " ";
            if (ISWRONG == false && OverrideIsWrong == false)
            {
                switch (TextCounter)
                {
                    case 0: Text = TransitionalText.HarryHistory01; break;
                    case 1: Text = TransitionalText.HarryHistory02; IsQuestion = true; break;
                    case 2: Text = TransitionalText.HarryHistory04; break;
                    case 3: Text = TransitionalText.HarryHistory05; IsQuestion = true; break;
                    case 4: Text = TransitionalText.HarryHistory06; break;
                    case 5: Text = TransitionalText.HarryHistory07; IsQuestion = true; break;
                    case 6: Text = TransitionalText.HarryHistory08; break;
                    case 7: Text = TransitionalText.HarryHistory09; break;
                    case 8: Text = TransitionalText.HarryHistory10; IsQuestion = true; break;
                    case 9: Text = TransitionalText.HarryHistory11; break;
                    case 10: Text = TransitionalText.HarryHistory12; break;



                    // If the AndroidOrApple costume is already owned, a different line is shown
                    // and TextCounter moves forward twice (11 to 13). This skips case 12, which
                    // grants the costume.
                    case 11:
                        if (Player.CostumesPurchased[Costumes.CostmeData.GetCostumesAvalableIntFromCostumeType(Costumes.CostumeType.AndroidOrApple)] == true)
                        {
                            Text = TransitionalText.HarryHistory13PreviouslyFinished;
                            TextCounter++;
                        }
                        else
                        {
                            Text = TransitionalText.HarryHistory13;
                        }
                        break;
                    case 12:
                        {
                            Text = TransitionalText.HarryHistory14;

                            // The costume store's building level is raised to at least 3. Only
                            // when it was lower is ForceBackToRecreateMap set and an extra line
                            // added, so a rebuild of the map happens only when something changed.
                            if (Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CostumeStore)] < 3)
                            {
                                Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CostumeStore)] = 3;
                                ForceBackToRecreateMap = true;
                                Text += TransitionalText.HarryHistory14A;
                            }
                            else
                            {
                                ForceBackToRecreateMap = false;
                            }

                            Player.CostumesPurchased[Costumes.CostmeData.GetCostumesAvalableIntFromCostumeType(Costumes.CostumeType.AndroidOrApple)] = true;


                        } break;
                    // The final line sets IsComplete.
                    case 13: Text = TransitionalText.HarryHistory15; IsComplete = true; break;
                }
                TextCounter++;
            }
            else if (TextCounter == 2)
            {
                switch (WrongChoiceCounter)
                {
                    case 0:
                        {
                            Text = TransitionalText.HarryHistory03Wrong;
                            TextCounter--;
                        } break;
                    case 1:
                        {
                            Text = TransitionalText.HarryHistory03Wrong2;
                            TextCounter--;
                        } break;
                    case 2:
                        {
                            Text = TransitionalText.HarryHistory03Wrong3;
                            TextCounter--;
                        } break;
                    case 3:
                        {
                            Text = TransitionalText.HarryHistory03Wrong4;
                            ButtonActiveCountDown = 5f;
                            OverrideIsWrong = true;
                        } break;
                    case 4:
                        {
                            Text = TransitionalText.HarryHistory03Wrong5;
                            ButtonActiveCountDown = 5f;
                        } break;
                    case 5:
                        {
                            Text = TransitionalText.HarryHistory03Wrong6;
                            ButtonActiveCountDown = 3f;
                        } break;
                    case 6:
                        {
                            Text = TransitionalText.HarryHistory03Wrong7;
                            ButtonActiveCountDown = 3f;
                        } break;
                    case 7:
                        {
                            Text = TransitionalText.HarryHistory03Wrong8;
                            ForceReset = true;
                            ButtonActiveCountDown = 1000f;
                        } break;
                }
                WrongChoiceCounter++;
            }
            else if (TextCounter == 4)
            {
                Text = TransitionalText.HarryHistoryWrongGoogolNumber;
            }
            else if (TextCounter == 9)
            {
                Text = TransitionalText.HarryHistoryWrongInAcomputer;
            }
            else
            {
                Text = TransitionalText.HarryHistory07Wrong;
            }

            shopinfobox = new ShopTextBox(GameFont, Text);
        }

        public void UpdateNewButtonPress(bool YesWasPressed, bool NoWasPressed, SpriteFont GameFont)
        {
            // Only NoWasPressed counts as wrong. Yes and the single OK button both move the script
            // forward.
            bool ISWRONG = NoWasPressed;
            SetNewTextBox(GameFont, ISWRONG);
        }

        public void UpdateHarrysText(float DeltaTime, Vector2[] MultiToucTapArray, Player localplayer)
        {
            // Only values between 0 and 100 are counted down. The 1000 set on the last wrong
            // answer stays as it is, and after that only ForceReset releases the back button.
            if (ButtonActiveCountDown > 0f && ButtonActiveCountDown < 100)
            {
                ButtonActiveCountDown -= DeltaTime;
            }

            shopinfobox.UpdateShopTextBox(DeltaTime, MultiToucTapArray, localplayer);
        }

        public void DrawHarrysText(SpriteBatch pointspritebatch, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet)
        {
            shopinfobox.DrawShopTextBox(pointspritebatch, GameFont, Offset, HUDSheet);
        }

    }
}
