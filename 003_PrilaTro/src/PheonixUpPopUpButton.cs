/*
 * Shows the revive prompt that appears when a hero or pet monster falls: a panel slides in over a
 * dimmed screen and offers to continue without reviving or to spend a stored phoenix item. The
 * host calls the constructor, then ActivatePheonixUp, then UpdatePeonixUpPopUp and
 * DrawPheonixUpPopUp every frame until Update returns true. PheonixUp_PurchaseInGame opens when
 * Revive is pressed with no items stored, and it calls back into Activatescreenfomsubmenu when it
 * closes. PhoenixUpConfirmDeath opens when a hero with no health turns down the revive. Static
 * flags carry state between this panel, those two screens and other game code.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
    class PheonixUpPopUpButton
    {

        /// <summary>
        /// Read when the panel is built and when it is activated. True means the fallen character
        /// is the hero; false means the pet monster at index MonsterOrHeroID in the hero's
        /// PetMonsters.
        /// </summary>
        internal static bool HeroNotMonster;
        internal static int MonsterOrHeroID;

        /// <summary>
        /// Vertical offset of the whole panel, added to the position of every element drawn. The
        /// panel counts as hidden exactly when Value equals offscreenYLocation.
        /// </summary>
        LerpHandler_Float lerper;
        Shop_ItemIconButton icon;
        float offscreenYLocation=768;

        string name;
        string isDead;

        /// <summary>
        /// Opacity of the dimming behind the panel, passed straight to ScreenFade.ForceDrawFade.
        /// </summary>
        LerpHandler_Float Alphalerper;
        bool Exiting = false;

        /// <summary>
        /// In paid mode there are two buttons: index 0 continues and index 1 revives. Free mode
        /// replaces this with a one-button array whose only entry revives.
        /// </summary>
        FramedButton[] framedbuttons;
        internal static bool WaitigToReturnToRevive=false;

        /// <summary>
        /// Raised when a stored phoenix is used to revive, and cleared again by
        /// Activatescreenfomsubmenu; acting on it is up to the caller.
        /// </summary>
        public bool BeginRevive;

        PheonixUp_PurchaseInGame pheonixuppurchaser;

        PhoenixUpConfirmDeath phoenixUpConfirmDaath;

        /// <summary>
        /// True from ActivatePheonixUp until ExitScreen.
        /// </summary>
        internal static bool PhoenixPopUpActive=false;
        bool ConfirmingDeath = false;
        /// <summary>
        /// PhoenixUpConfirmDeath sets this when it hands control back, so the fade is drawn for
        /// that frame even if no screen would qualify on its own. DrawPheonixUpPopUp clears it
        /// after one use.
        /// </summary>
        internal static bool ForceDrawFadeForSingleFrom=false;

        public bool BuyingShuffle = false;

        PhoenixUpTutorialSystem phoenixtutorial;
        /// <summary>
        /// Free mode: PhoenixUpTutorialSystem supplies the revive and shows a single Revive button,
        /// and the stored item count is not shown.
        /// </summary>
        bool FreePheonixes=false;
        bool FreePheonixes_LastOne = false;

        bool IsFirstTimePheonixTutorial=false;

        /// <summary>
        /// Builds both child screens and the paid-mode buttons and parks the panel off screen.
        /// Nothing shows until ActivatePheonixUp is called.
        /// </summary>
        public PheonixUpPopUpButton(Player localplayer, SpriteFont GameFont)
        {
            phoenixUpConfirmDaath = new PhoenixUpConfirmDeath();
          
            PhoenixPopUpActive = false;
            pheonixuppurchaser = new PheonixUp_PurchaseInGame();
            pheonixuppurchaser.SetUpPheonixPurchaseViewer();

            WaitigToReturnToRevive = false;

            

            Exiting = false;

            icon = new Shop_ItemIconButton();
            icon.SetUpShopIconButton(ShopButtonType.PheonixUp,new Vector2( Game1.ReferenceScreenRes.X*0.5f,70));
            icon.scale *=1;


            
            lerper = new LerpHandler_Float();
            // Start and end both sit at offscreenYLocation, so the first Update and Draw treat the
            // panel as hidden.
            lerper.SetLerp(true, offscreenYLocation, offscreenYLocation,2);

            Alphalerper = new LerpHandler_Float();

            framedbuttons = new FramedButton[2];


            framedbuttons[0] = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(Game1.ReferenceScreenRes.X * 0.3f, 410), false, 0, 1, false, 0, false, false, false, false, localplayer);
            framedbuttons[1] = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 410), false, 0, 1, false, 0, false, false, false, false, localplayer);

            for (int f = 0; f < framedbuttons.Length; f++)
            {
                framedbuttons[f].scale = 4.2f;
                framedbuttons[f].DrawRect.Width = 60;
            }

            if (HeroNotMonster)
            {
                framedbuttons[0].SetButtonText(false, AllGameText.ContinueBattle2, "");
            }
            else
            {
                framedbuttons[0].SetButtonText(false, AllGameText.ContinueBattle, "");

            }
            framedbuttons[1].SetButtonText(false, AllGameText.Revive,"");
        
            // The revive button stays enabled even with no stock. Pressing it then opens the
            // purchase screen instead of reviving; the error style only signals that the count is
            // empty.
            if (Player.ShopItems_PhoenixUpItemsStored == 0)
            {
                framedbuttons[1].SetToError();

                framedbuttons[1].enabled = true;
            }
            else
            {
                framedbuttons[1].SetToGreen();
                framedbuttons[1].FlashingText = true;


                framedbuttons[1].enabled = true;
            }


            IsFirstTimePheonixTutorial = false;
            FreePheonixes = false;
            FreePheonixes_LastOne = false;
            // The level test only guards the inner check. The net result is that FreePheonixes and
            // IsFirstTimePheonixTutorial become true only when the in-game phoenix tutorial has
            // not been completed.
            if (Player.CompletedLevelsPerArea[1] < GameBalanceStats.LevelFromValleyOfTombsWhereFreePheonixUpsEnd || Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_PhoenixTutorial)] == false)
            {

                if (Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_PhoenixTutorial)] == false)
                {
                    FreePheonixes = true;
                    IsFirstTimePheonixTutorial = true;
                }
            }
        }


        /// <summary>
        /// Shows the panel for the fallen character. It hides monster health bars and the hero HUD
        /// until ExitScreen, takes the title name from the hero or from the selected pet monster,
        /// starts the dimming, then runs the shared slide-in steps.
        /// </summary>
        public void ActivatePheonixUp(Hero hero, SpriteFont GameFont, Player localplayer)
        {
            PhoenixPopUpActive = true;
            Monster.DrawHealthBarsForMonsters = false;
            Hero.DrawHudBarForHero = false;
            name = hero.CharacterName;
            if (HeroNotMonster == false)
            {
                name = hero.PetMonsters[MonsterOrHeroID].petmonster.CharacterName;
            }

            Alphalerper.SetLerp(false, 0.6f, 0, 2);

            Activatescreenfomsubmenu(localplayer, GameFont);

        }


        /// <summary>
        /// Shared entry used on first activation and again when the purchase screen closes, so it
        /// must leave the panel matching the current phoenix stock. It clears BeginRevive, slides
        /// the panel to 0, rolls a new catchphrase, chooses free or paid mode and relabels the
        /// buttons.
        /// </summary>
        public void Activatescreenfomsubmenu(Player localplayer, SpriteFont GameFont)
        {

            BeginRevive = false;

            lerper.SetLerp(false, 0, 0,2);
            SetSecondaryString();

            Exiting = false;

            bool First = false;
            // && binds tighter than ||, so this test has two alternatives. The first is area 0
            // with a level past CompletedLevelsPerArea[0] and nothing completed in area 1. The
            // second is ValleyofTombs with the area-local level (ActiveLevel minus
            // ActiveLevelAreaModifier) past CompletedLevelsPerArea[0]. Example: area 0,
            // ActiveLevel 4 and counts 3 and 0 give 3 < 4, so free mode applies.
            if (WorldMap.ActiveAreainWorldMap == 0 && Player.CompletedLevelsPerArea[0] < Game1.ActiveLevel && Player.CompletedLevelsPerArea[1] == 0 || WorldMap.ActiveAreainWorldMap == WorldMapZone.ValleyofTombs && Player.CompletedLevelsPerArea[0] < (Game1.ActiveLevel-Game1.ActiveLevelAreaModifier))
            {
                FreePheonixes = true;
            }
            else
            {
                // Otherwise free mode holds only until the FreePhoenixesAreOver tutorial is done.
                // It covers any other area, or ValleyofTombs up to
                // LevelFromValleyOfTombsWhereFreePheonixUpsEnd, and First tells the tutorial
                // system that this is the case.
                if(Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_FreePhoenixesAreOver)]==false)
                {
                    if (WorldMap.ActiveAreainWorldMap != 0 && WorldMap.ActiveAreainWorldMap != WorldMapZone.ValleyofTombs || WorldMap.ActiveAreainWorldMap == WorldMapZone.ValleyofTombs&& (Game1.ActiveLevel - Game1.ActiveLevelAreaModifier) <= GameBalanceStats.LevelFromValleyOfTombsWhereFreePheonixUpsEnd)
                    {
                        FreePheonixes = true;
                        First = true;
                    }
                    else
                    {
                        FreePheonixes = false;
                    }
                }
                else
                {
                    FreePheonixes = false;
                }
            }


            if (FreePheonixes)
            {
                phoenixtutorial = new PhoenixUpTutorialSystem(FreePheonixes, First, GameFont);
                if (FreePheonixes)
                {
                    // Replaces the two-button array with one centred Revive button placed lower
                    // down; the Update loop routes this button to the revive branch.
                    framedbuttons = new FramedButton[1];
                    framedbuttons[0] = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 500), false, 0, 1, false, 0, false, false, false, false, localplayer);

                    framedbuttons[0].SetButtonText(false, AllGameText.Revive,"");
                    framedbuttons[0].SetToGreen();
                    framedbuttons[0].FlashingText = true;
                    framedbuttons[0].enabled = true;

                    framedbuttons[0].scale = 4.2f;
                    framedbuttons[0].DrawRect.Width = 60;
                }
            }

            if (FreePheonixes == false)
            {
                // The label is reset first so that after a purchase, the two-part Get text left by
                // an earlier empty-stock pass becomes Revive again.
                framedbuttons[1].SetButtonText(false, AllGameText.Revive,"");

                if (Player.ShopItems_PhoenixUpItemsStored == 0)
                {
                    framedbuttons[1].SetButtonText(true, AllGameText.PopUpButton_Get, AllGameText.PopUpButton_PhoenixUp);
                    framedbuttons[1].ButtonText.scale *= 0.9f;

                }




                if (Player.ShopItems_PhoenixUpItemsStored == 0)
                {
                    framedbuttons[1].SetToError();

                    framedbuttons[1].enabled = true;

                }
                else
                {
                    framedbuttons[1].SetToGreen();
                    framedbuttons[1].FlashingText = true;


                    framedbuttons[1].enabled = true;
                }

            }
        }




        /// <summary>
        /// Starts the exit. It restores the health bars and HUD, slides the panel toward
        /// offscreenYLocation and fades the dimming out faster than it faded in. Update reports
        /// completion later, once the slide is nearly done.
        /// </summary>
        public void ExitScreen()
        {

            if (FreePheonixes && phoenixtutorial != null)
            {
                phoenixtutorial.Exit();
            }
            PhoenixPopUpActive = false;
            Monster.DrawHealthBarsForMonsters = true;
            Hero.DrawHudBarForHero = true;
            lerper.SetLerp(false, offscreenYLocation, 0, 2);
            Exiting = true;
            Alphalerper.SetLerp(false, 0, 0, 0.5f);
        }


        /// <summary>
        /// Per-frame logic. It returns true on the frame the exit slide counts as complete.
        /// PressedSkip_KillingCharacter is true on the frame the player gives up the character,
        /// whether directly or through the confirm-death screen. Button input is ignored while the
        /// purchase screen or confirm-death is showing, and once exiting has begun.
        /// </summary>
        public bool UpdatePeonixUpPopUp(Vector2[] MultiTouchTapArray, float DeltaTime, Hero hero, out bool PressedSkip_KillingCharacter, Player localplayer,Game1 Game1Instance, SpriteFont GameFont, int SelectedLocalPlayerID)
        {

            if (FreePheonixes )
            {
                phoenixtutorial.Updatephoenixtutorial(DeltaTime, MultiTouchTapArray);
            }

            bool FinishedExiting = false;
            PressedSkip_KillingCharacter = false;
            lerper.UpdateLerpHandler(DeltaTime);

            Alphalerper.UpdateLerpHandler(DeltaTime);


           
            bool PressedBtn = false;
            // The shop icon only animates while the panel is away from its hidden position.
            if (lerper.Value != offscreenYLocation)
            {
                icon.UpdateShopIconButton(MultiTouchTapArray, new Vector2(0, lerper.Value), DeltaTime, true);
            }

            if (ConfirmingDeath)
            {
                bool GoingBackToDeath=false;
                bool ExitFromDeath = false;

                // The out arguments bind by position: GoingBackToDeath receives the screen's
                // ContinueToGameOver, and ExitFromDeath receives its GoBackAndBuyPhoenix. Backing
                // out slides this panel in again; accepting death exits with the skip flag set.
                phoenixUpConfirmDaath.UpdateCpnfirmDeathScreen(MultiTouchTapArray, DeltaTime, out GoingBackToDeath, out ExitFromDeath, Game1Instance);
                if (ExitFromDeath)
                {
                    ConfirmingDeath = false;
                    lerper.SetLerp(false, 0, 0, 3);
                }
                else if (GoingBackToDeath)
                {
                    ExitScreen();
                    PressedSkip_KillingCharacter = true;
                    ConfirmingDeath = false;
                }


            }
            else
            {
                // Only the first pressed button in a frame is acted on, because a true PressedBtn
                // stops later buttons from being updated.
                for (int f = 0; f < framedbuttons.Length; f++)
                {
                    if (PressedBtn == false)
                    {
                        if (pheonixuppurchaser.ActiveSCreen == false)
                        {
                            PressedBtn = framedbuttons[f].UpdateButton(MultiTouchTapArray, DeltaTime);
                        }

                        if (PressedBtn && Exiting == false && pheonixuppurchaser.ActiveSCreen == false)
                        {

                            // Continue without reviving. A hero at zero health or less must
                            // confirm first, and the panel slides away while the confirm screen
                            // shows. A pet monster, or a hero still alive, exits at once.
                            if (f == 0 && FreePheonixes == false)
                            {
                                if (HeroNotMonster && localplayer.heroes[SelectedLocalPlayerID].battledata.Health <= 0)
                                {
                                    phoenixUpConfirmDaath.ActivateConfirmDeathScreen(localplayer);
                                    ConfirmingDeath = true;

                                    lerper.SetLerp(false, offscreenYLocation, 0, 3);

                                }
                                else
                                {
                                    ExitScreen();
                                    PressedSkip_KillingCharacter = true;
                                }
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                            }
                            else if (f == 1 || FreePheonixes)
                            {
                                // BeginRevive only signals the caller; this method does not change
                                // the stored count.
                                if (Player.ShopItems_PhoenixUpItemsStored > 0)
                                {

                                    if (Exiting == false)
                                    {
                                        ExitScreen();
                                        BeginRevive = true;
                                    }

                                    Game1.PlaySpecificSoundEffect(SoundEffectType.Revive);

                                }
                                else
                                {

                                    if (Exiting == false)
                                    {


                                        // No stock: the panel slides away and the purchase screen
                                        // takes over. Buttons here stay blocked until that screen
                                        // closes and calls Activatescreenfomsubmenu.
                                        lerper.SetLerp(false, offscreenYLocation, 0, 2);
                                        pheonixuppurchaser.ActivateUpPheonixPurchaseViewer(localplayer);

                                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                                    }
                              
                                }

                            }

                        }


                    }

                }




            }
            // Runs every frame, even while this panel is hidden, so the purchase screen can finish
            // its own slide-out after handing control back.
            pheonixuppurchaser.UpdatePheonixPurchaseViewer(DeltaTime, MultiTouchTapArray, localplayer,this,GameFont);
            if (Exiting)
            {

                // Once the value passes 720 it is snapped to TargetValue, without waiting for the
                // slide to settle, and the exit is reported finished on that frame.
                if (lerper.Value > 720)
                {
                    lerper.Value = lerper.TargetValue;
                    
                    FinishedExiting = true;
                }
            }




            return FinishedExiting;
        }

        /// <summary>
        /// Draws the fade, then the panel, then the purchase screen and the confirm-death screen,
        /// so the child screens cover the panel.
        /// </summary>
        public void DrawPheonixUpPopUp(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet)
        {
            // The fade stays up while any of the three screens is showing, so the view never
            // appears undimmed while moving between them.
            if (lerper.Value != offscreenYLocation || pheonixuppurchaser.ActiveSCreen || ConfirmingDeath || ForceDrawFadeForSingleFrom)
            {
                ScreenFade.ForceDrawFade(pointspritebatch, SpriteSheet, Alphalerper.Value);


                if (ForceDrawFadeForSingleFrom)
                {
                    ForceDrawFadeForSingleFrom = false;
                }
            }

            

                if (lerper.Value != offscreenYLocation || pheonixuppurchaser.ActiveSCreen)
            {


                // Free mode shows the tutorial's own content in place of the title, the icon and
                // the stock count.
                if (FreePheonixes)
                {
                    


                    phoenixtutorial.DrawPhoenixUpTutorialSystem(pointspritebatch, SpriteSheet, HUDSheet, GameFont);

                    for (int f = 0; f < framedbuttons.Length; f++)
                    {
                        framedbuttons[f].DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, new Vector2(0, lerper.Value));
                    }

                }
                else 
                {
                    // Title: the character name followed by the catchphrase chosen in
                    // SetSecondaryString.
                    string diename = name + " " + isDead;


                    TextFunctions.DrawJustifiedText(diename, 5f * Game1.ScreenRationReductionMultiplier.Y, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 70 + lerper.Value), Color.White, 1, GameFont, pointspritebatch, true, true);




                    icon.DrawShopIconButton(pointspritebatch, SpriteSheet, new Vector2(0, lerper.Value + 90), 1.5f * Game1.ScreenRationReductionMultiplier.Y, false, 1,false);

                    // The stock line turns red when no phoenix is stored, matching the
                    // error-styled revive button.
                    Color coder = Color.Red;

                    if (Player.ShopItems_PhoenixUpItemsStored > 0)
                    {
                        coder = Color.White;
                    }
                    for (int f = 0; f < framedbuttons.Length; f++)
                    {
                        framedbuttons[f].DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, new Vector2(0, lerper.Value));                    
                    }

                    TextFunctions.DrawJustifiedText(AllGameText.ShopButton_PheonixUp + AllGameText.PopUpButton_X + Player.ShopItems_PhoenixUpItemsStored, 5f * Game1.ScreenRationReductionMultiplier.Y, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 275 + lerper.Value), coder, 1, GameFont, pointspritebatch, true,false);
                }
            }

           

            pheonixuppurchaser.DrawNewPheonixPurchaseViewer(pointspritebatch, GameFont, SpriteSheet);

            if (ConfirmingDeath)
            {
                phoenixUpConfirmDaath.DrawConfirmDeath(pointspritebatch, SpriteSheet, GameFont);
            }
        }

      

        /// <summary>
        /// Picks a catchphrase from the random value. Values 1 to 19 map to Catch02 through
        /// Catch20, and any other value, including 0, falls to the default, Catch01.
        /// </summary>
        void SetSecondaryString()
        {
            int ranger = Game1.Rnd.Next(0, 20);


            switch (ranger)
            {
                default:
                    isDead = AllGameText.Catch01;
                    break;
                case 1:
                    isDead = AllGameText.Catch02;
                    break;
                case 2:
                    isDead = AllGameText.Catch03;
                    break;
                case 3:
                    isDead = AllGameText.Catch04;
                    break;
                case 4:
                    isDead = AllGameText.Catch05;
                    break;
                case 5:
                    isDead = AllGameText.Catch06;
                    break;
                case 6:
                    isDead = AllGameText.Catch07;
                    break;
                case 7:
                    isDead = AllGameText.Catch08;
                    break;
                case 8:
                    isDead = AllGameText.Catch09;
                    break;

                case 9:
                    isDead = AllGameText.Catch10;
                    break;
                case 10:
                    isDead = AllGameText.Catch11;
                    break;
                case 11:
                    isDead = AllGameText.Catch12;
                    break;
                case 12:
                    isDead = AllGameText.Catch13;
                    break;
                case 13:
                    isDead = AllGameText.Catch14;
                    break;

                case 14:
                    isDead = AllGameText.Catch15;
                    break;
                case 15:
                    isDead = AllGameText.Catch16;
                    break;
                case 16:
                    isDead = AllGameText.Catch17;
                    break;
                case 17:
                    isDead = AllGameText.Catch18;
                    break;


                case 18:
                    isDead = AllGameText.Catch19;
                    break;
                case 19:
                    isDead = AllGameText.Catch20;
                    break;
            }





        }


    }
}
