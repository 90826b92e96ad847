/*
 * Runs the dice-smashing screen. SetUpDiceSmasher builds the floor, portraits, miner speech,
 * buttons, status bar and dice machine; after that, UpdateDiceSmasher and DrawDiceSmasher run each
 * frame. Static flags link this screen to DiceMachineClass. When the machine commits a smash it
 * sets DisableButtonsForDiceSmasher, which blocks cancel and IAP presses and hides those buttons;
 * accepting that smash here then sets justPressedSmash, which blocks further add and remove
 * presses. The smash also slides the scene sideways through LerpForDiceExplosion, and once that
 * slide completes, an explosion replaces the rest of the screen in both update and draw. A cancel
 * starts every component's exit lerp, and the update returns true once the speech and portrait
 * lerps finish.
 */
using PrilaTro.NetworkCommunicationCode;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.DiceShop;

namespace PrilaTro
{
    class DiceSmasher
    {
        // booleans used to send us back to the start screen
        internal static bool CameFromDiceBuilder = false;
        internal static bool CameFromCaptureDiceBuilder = false;
        internal static bool CameFromInventory = false;
        internal static bool CameFromTownMap = false;

        // boolean used to force new dice machine
        internal static bool ForcNewDiceMachine;
        /// <summary>
        /// Set by DiceMachineClass when a smash is committed; it blocks cancel presses and IAP
        /// opening and hides the cancel, IAP and speech elements. This class clears it only in
        /// SetUpDiceSmasher.
        /// </summary>
        internal static bool DisableButtonsForDiceSmasher;

        /// <summary>
        /// Set once cancel is pressed; from then on the update takes its return value from
        /// CheckLerpsComplete.
        /// </summary>
        bool ScreenExiting;

        ShopEnvironment environment; // the floor etc
        DiceMiner_InfoScreen dicesmashinfo;
        ShopLerper lerper; // to see if everythings finished lerping 

        DiceMachineClass DiceMachine; // the dice machine
        MonsterHunter_CharacterPortraitManager portraits;
        DiceSmasherCancelButton cancelbutton;
        DiceSmasherIAPShortCut GetIAPbutton;
        MenuStatusBar_MiniStatusBar minimenustatusbar;
        /// <summary>
        /// Becomes true on the first successful add, which lerps the miner speech box away and
        /// turns on the probability display.
        /// </summary>
        bool DicaeHaveBeenAdded;

        DiceSmasherExplosion diceSmasherExplosion;
        /// <summary>
        /// Set when a smash request is accepted; it stops later requests from restarting the slide
        /// and lets the explosion start once the slide finishes.
        /// </summary>
        static bool DiceExplosionAboutToBeActive;
        internal static bool DiceExplosionActive;
        /// <summary>
        /// Drives the sideways slide of the scene before the explosion; its offset is added to most
        /// draw positions.
        /// </summary>
        Lerp_OffsetManager LerpForDiceExplosion;

        bool IAPOverlayACtive;
        Vector2 bigButtonLocation;
        private getMoreUncutDiceButton getMoreDiceButton;
        private Vector2 buttonOffset;

        /// <summary>
        /// Set when a smash request is accepted and cleared on setup or on a forced rebuild;
        /// DiceMachineClass reads it to ignore add and remove presses.
        /// </summary>
        public static bool justPressedSmash;



        public void SetUpDiceSmasher(Player localplayer, SpriteFont GameFont, int selectedHeroID)
        {
            // Static flags keep their values from any earlier visit, so they are reset here before
            // anything reads them.
            justPressedSmash = false;
            DisableButtonsForDiceSmasher = false;
            LerpForDiceExplosion = new Lerp_OffsetManager();

            lerper= new ShopLerper();
            lerper.SetUp();

            ScreenExiting = false;
            DiceExplosionActive = false;
            DiceExplosionAboutToBeActive = false;

            dicesmashinfo = new DiceMiner_InfoScreen();
            dicesmashinfo.SetUpDiceMinerSmashScreen(GameFont, localplayer);


            cancelbutton = new DiceSmasherCancelButton();
            cancelbutton.SetUpBackButton(localplayer);

            GetIAPbutton = new DiceSmasherIAPShortCut();
            GetIAPbutton.SetUpIAPButton(localplayer);

           portraits = new MonsterHunter_CharacterPortraitManager();
            portraits.SetUpMonsterHunterPortraits(localplayer.heroes[selectedHeroID], false, 620);
            portraits.SetUpMiner();

            environment = new ShopEnvironment();
            // Must come before the dice machine is built, because the machine reads the floor
            // height set here, which comes from the portraits' floor height.
            environment.SetUpForDiceSmasher(portraits.floorHeight);

            DiceMachine = new DiceMachineClass();
            DiceMachine.SetUpDiceMachine();

            minimenustatusbar = new MenuStatusBar_MiniStatusBar();
            minimenustatusbar.SetUpNewMiniStatusBar(true, false, false);


            // Places the get-more-dice button 29.4% across and 40% down the reference resolution.
            bigButtonLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.294f, Game1.ReferenceScreenRes.Y * 0.4f);
            getMoreDiceButton = new getMoreUncutDiceButton(ButtonResult.Inventory_NoUncutDice, bigButtonLocation, false, 1, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, false,
                       0, false, false, false, false, localplayer);
             
            getMoreDiceButton.GoldenFlashingText = true;
        }

     

        /// <summary>
        /// Returns true only after a cancel, once the speech and portrait exit lerps have
        /// completed; a smash alone never makes it return true.
        /// </summary>
        public bool UpdateDiceSmasher(Vector2[] MultiTouchTapArray,float DeltaTime, SpriteFont GameFont,Vector2[]MultiTouchTouchLocations,Player localplayer)
        {
            bool CommitToSmash = false;

            // Rebuilds the machine and speech box for another round and resets the speech lerper
            // and the added-dice flag; the request is then cleared, so the rebuild happens once.
            if (ForcNewDiceMachine)
            {
                justPressedSmash = false;
                DiceMachine = new DiceMachineClass();
                DiceMachine.SetUpDiceMachine();
                DicaeHaveBeenAdded = false;
                dicesmashinfo = new DiceMiner_InfoScreen();
                lerper.SetUp();
                dicesmashinfo.SetUpDiceMinerSmashScreen(GameFont, localplayer);
                ForcNewDiceMachine = false;

            }

           
            IAPOverlayACtive = IAP_OverLayController.IAPViewerActive;
            if (!DiceExplosionActive)
            {
                // The get-more button is enabled only while the player has no uncut dice, matching
                // when it is drawn.
                if (Player.UncutDiceCount == 0)
                {
                    getMoreDiceButton.enabled = true;
                }
                else
                {
                    getMoreDiceButton.enabled = false;
                }
                // Because of ||, the get-more button is not updated in a frame where the IAP
                // shortcut already reports a press. Any press here skips the rest of this frame's
                // screen update, even when the buttons are disabled and no overlay opens.
                if (GetIAPbutton.UpdateBackButton(MultiTouchTapArray, DeltaTime) || getMoreDiceButton.UpdateButton(MultiTouchTapArray, DeltaTime))
                {
                    if (!DisableButtonsForDiceSmasher)
                    {
                        Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    }
                }
                else
                {



                    // Starts the explosion once the slide from an earlier smash has completed; the
                    // completion check sees the lerp as of the previous frame, since the lerp
                    // advances at the end of this method.
                    if (DiceExplosionAboutToBeActive && !DiceExplosionActive && LerpForDiceExplosion.IsLerpComplete())
                    {
                        DiceExplosionActive = true;
                        diceSmasherExplosion = new DiceSmasherExplosion();
                        diceSmasherExplosion.SetUp();
                    }

                    minimenustatusbar.UpdateMenuStatusBar(DeltaTime);
                    if (DicaeHaveBeenAdded)
                    {
                        DiceSmasherProbabilityDisplay.UpdateDiceSmasherProbability(DeltaTime);
                    }

                    bool UsedDice = false;
                    // butt is true only when an add actually loaded a die; UsedDice carries the
                    // machine's smash request.
                    bool butt = DiceMachine.UpdateDiceMachine(DeltaTime, MultiTouchTapArray, MultiTouchTouchLocations, out UsedDice);
                    if (UsedDice && !DiceExplosionAboutToBeActive)
                    {
                        justPressedSmash = true;
                        DiceExplosionAboutToBeActive = true;
                        // Slides the scene from 0 to -1050 on X; the cancel button and status bar
                        // run their own exit lerps.
                        LerpForDiceExplosion.SetUpCustomLerp(Vector2.Zero, new Vector2(-1050, 0));
                        LerpForDiceExplosion.SetLerpSpeed(2.0f);

                        cancelbutton.LerpOffScreen();
                        minimenustatusbar.LerpOffScreen();
                    }

                    // Only the first loaded die triggers this; later adds leave the speech box
                    // where it is.
                    if (butt && !DicaeHaveBeenAdded)
                    {
                        lerper.LerpOffscreen();
                        DicaeHaveBeenAdded = true;
                    }

                    portraits.UpdateMonsterHunterPortraits(DeltaTime);
                    environment.UpdateEnvironment(DeltaTime);

                    bool cancelpress = cancelbutton.UpdateBackButton(MultiTouchTapArray, DeltaTime);
                    // The hardware back button goes through TestButton.canPressBackButton, but
                    // only while the screen is not already exiting.
                    if (localplayer.playerinput.BackbuttonPressed && Game1.overlaymode == OverlayMode.DiceSmashing || (Game1.overlaymode == OverlayMode.DiceSmashingSetUp))
                    {
                        if (!ScreenExiting)
                        {
                            cancelpress = TestButton.canPressBackButton(cancelbutton);
                        }
                    }
                    lerper.Update(DeltaTime);

                    // Applied after both the touch and back-button checks, so neither can cancel
                    // once a smash is committed.
                    if (DisableButtonsForDiceSmasher)
                    {
                       cancelpress = false;
                    }

                    if (cancelpress)
                    {
                        // Consumes the back press so it is not handled again, then starts every
                        // exit lerp through EndScreen.
                        localplayer.playerinput.BackbuttonPressed = false;
                        lerper.LerpOffscreen();
                        ScreenExiting = true;
                        EndScreen();
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    }

                    dicesmashinfo.UpdateMinerInfo(DeltaTime, MultiTouchTapArray);
                    if (ScreenExiting)
                    {
                        CommitToSmash = CheckLerpsComplete();

                    }

                    if (DiceExplosionAboutToBeActive && LerpForDiceExplosion.IsLerpComplete())
                    {
                        DiceExplosionActive = true;
                        diceSmasherExplosion = new DiceSmasherExplosion();
                        diceSmasherExplosion.SetUp();
                    }
                }
                
            }

            // Runs whether the explosion started this frame or earlier; from the next frame on,
            // the UI block above is skipped.
            if (DiceExplosionActive)
            {
                diceSmasherExplosion.UpdateDiceSmasherExplosions(DeltaTime, MultiTouchTapArray, localplayer);
            }

            // Advanced every frame, including during the explosion.
            LerpForDiceExplosion.UpdateLerp(DeltaTime);
            return CommitToSmash;
        }


        

        public void EndScreen()
        {
            cancelbutton.LerpOffScreen();
            GetIAPbutton.LerpOffScreen();
            portraits.LerpBackToPedia();
            lerper.LerpOffscreen();
            environment.LerpOffSCreen();
            DiceMachine.LerpOffScreen();
            minimenustatusbar.LerpOffScreen();
        }

        /// <summary>
        /// Checks only the speech lerper and the portraits, so the floor, machine and buttons may
        /// still be moving when this returns true.
        /// </summary>
        private bool CheckLerpsComplete()
        {
            bool finished = lerper.lerpoffsetmanager.IsLerpComplete();
            if (finished)
                finished = portraits.IsLerpComplete();

            return finished;
        }

        public void DrawDiceSmasher(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Texture2D DungeonTiles, Player localplayer)
        {
          

            // Before the explosion, the floor, machine and portraits are drawn shifted by the
            // slide offset; once the explosion is active, only it is drawn.
            if (!DiceExplosionActive)
            {
                if (Player.UncutDiceCount == 0)
                {
                    // Drawn first, so it sits beneath the floor and machine, and it follows the
                    // machine's vertical float.
                    getMoreDiceButton.DrawButton(pointspritebatch, SpriteSheet,GameFont, SpriteSheet, pointspritebatch,new Vector2 ( 0, DiceMachine.floatLerp.Value));
                }
              environment.DrawEnvironment(pointspritebatch, DungeonTiles, new Vector2(LerpForDiceExplosion.Offset.X, LerpForDiceExplosion.Offset.Y));
                DiceMachine.DrawDiceMachine(pointspritebatch, DungeonTiles, GameFont, SpriteSheet, new Vector2(LerpForDiceExplosion.Offset.X, LerpForDiceExplosion.Offset.Y));
                portraits.DrawMonsterHunterPortrait(pointspritebatch, SpriteSheet, new Vector2(LerpForDiceExplosion.Offset.X, LerpForDiceExplosion.Offset.Y));
                if (!DisableButtonsForDiceSmasher)
                {
                    cancelbutton.DrawBackButton(pointspritebatch, SpriteSheet, GameFont);
                    // Uses only the slide's X component; the cancel button gets no slide offset.
                    GetIAPbutton.DrawBackButton(pointspritebatch, SpriteSheet, GameFont, new Vector2 (LerpForDiceExplosion.Offset.X,0));
                }
                if (!DisableButtonsForDiceSmasher)
                {
                    // The speech box adds its own lerper offset to the slide offset, so it moves
                    // with either one.
                    dicesmashinfo.DrawMinerInfo(GameFont, pointspritebatch, HUDSheet, new Vector2(lerper.lerpoffsetmanager.Offset.X, lerper.lerpoffsetmanager.Offset.Y) + new Vector2(LerpForDiceExplosion.Offset.X, LerpForDiceExplosion.Offset.Y));
                    if (DicaeHaveBeenAdded)
                    {
                        // Adds the machine's float value to Y, so the display moves with the
                        // machine.
                        DiceSmasherProbabilityDisplay.DrawDiceSmasherProbability(pointspritebatch, SpriteSheet, HUDSheet, GameFont, new Vector2(LerpForDiceExplosion.Offset.X, LerpForDiceExplosion.Offset.Y + DiceMachine.floatLerp.Value));
                    }
                }
                minimenustatusbar.DrawMiniStatusBar(pointspritebatch, HUDSheet, SpriteSheet, GameFont, localplayer);

            }
            else
            {
                diceSmasherExplosion.DrawDiceSmasherExplosion(pointspritebatch, SpriteSheet, HUDSheet, GameFont);
            }
        }
    }
   
}
