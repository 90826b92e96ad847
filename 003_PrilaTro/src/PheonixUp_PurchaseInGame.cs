/*
 * Runs a small shop screen that trades one uncut dice for one stored phoenix item in the middle of
 * a battle. PheonixUpPopUpButton calls SetUpPheonixPurchaseViewer once and
 * ActivateUpPheonixPurchaseViewer when its Revive button is pressed with no stock; it calls Update
 * and Draw every frame. Leaving by either button slides this screen away and calls the parent's
 * Activatescreenfomsubmenu, so the parent relabels its buttons from the new stock. With no dice,
 * the OK button opens the in-app purchase overlay instead.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class PheonixUp_PurchaseInGame
    {


        /// <summary>
        /// Hidden position. ActiveSCreen clears once an exit slide lands exactly on this value.
        /// </summary>
        float OffScreenloc = 768;
        LerpHandler_Float lerper;
        UncutDice uncutdice;
        Shop_ItemIconButton icon;

        /// <summary>
        /// Static so that the static SetUpPhoenixButton can relabel the confirm button. All
        /// instances share this one array, and each activation rebuilds it.
        /// </summary>
        static FramedButton[] framedbuttons;

        internal static bool PhoenixUpIsFromPoisoning=false;
        /// <summary>
        /// While this is true, every update rebuilds the screen through
        /// ActivateUpPheonixPurchaseViewer; the only place that clears it here is
        /// SetUpPheonixPurchaseViewer.
        /// </summary>
        internal static bool ForceResetPheonixPurchaseInGame = false;

        /// <summary>
        /// The parent popup reads this too: while it is true, the parent ignores its own buttons
        /// and keeps its fade drawn.
        /// </summary>
        public bool ActiveSCreen;
        bool Exiting;

        /// <summary>
        /// Must run before the other methods. Until it does, lerper is null, so Update and Draw do
        /// nothing.
        /// </summary>
        public void SetUpPheonixPurchaseViewer()
        {
            ActiveSCreen = false;
            ForceResetPheonixPurchaseInGame = false;
            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, Game1.ReferenceScreenRes.Y, Game1.ReferenceScreenRes.Y, 2);


            icon = new Shop_ItemIconButton();
            icon.SetUpShopIconButton(ShopButtonType.PheonixUp, new Vector2(Game1.ReferenceScreenRes.X*0.3f, 70));

            icon.buttonStatus = ShopButtonStatus.ReadyToBePurchased;


            uncutdice = new UncutDice();
            uncutdice.SetUpUncutDice();
            uncutdice.vLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 70);

            uncutdice.scale = 3 * Game1.ScreenRationReductionMultiplier.Y;
        }

        public void ActivateUpPheonixPurchaseViewer(Player localplayer)
        {
            Exiting = false;

            ActiveSCreen = true;
            lerper.SetLerp(true, 0, Game1.ReferenceScreenRes.Y, 2);


            // The buttons are rebuilt on each activation so that the confirm label matches the
            // current dice count.
            framedbuttons = new FramedButton[2];


            framedbuttons[0] = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(Game1.ReferenceScreenRes.X*0.3f, 410), false, 0, 1,false,0,false,false,false,false,localplayer);
            framedbuttons[1] = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 410), false, 0, 1,false, 0, false, false, false, false,localplayer);

            for (int f = 0; f < framedbuttons.Length; f++)
            {
                framedbuttons[f].scale = 4.2f;
                framedbuttons[f].DrawRect.Width = 60;
            }

         
                framedbuttons[0].SetButtonText(false, AllGameText.Menu_Cancel,"");



            SetUpPhoenixButton();
          
           


        }



        /// <summary>
        /// The dice count picks the label. With none, the button reads Get and pressing it opens
        /// the in-app purchase overlay; with any, it reads OK and buys. Both states stay enabled.
        /// This needs an activation first, because framedbuttons is null until then.
        /// </summary>
        internal static void SetUpPhoenixButton()
        {

         

            if (Player.UncutDiceCount == 0)
            {

                framedbuttons[1].SetButtonText(false, AllGameText.Get,"");
                framedbuttons[1].SetButtonType(false);
                framedbuttons[1].enabled = true;

            }
            else
            {
                framedbuttons[1].SetButtonText(false, AllGameText.OK,"");
                framedbuttons[1].SetToGreen();
                framedbuttons[1].FlashingText = true;

                framedbuttons[1].enabled = true;
            }
        }

        /// <summary>
        /// Starts the slide out. ActiveSCreen stays true until the slide reaches OffScreenloc, so
        /// the parent's buttons stay blocked during it.
        /// </summary>
        public void DeactivateScreen()
        {
          
            lerper.SetLerp(false, OffScreenloc, 0, 2);
            Exiting = true;
        }


        public void UpdatePheonixPurchaseViewer(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, PheonixUpPopUpButton parent_phoenixpopup, SpriteFont GameFont)
        {
            if (lerper != null)
            {
                lerper.UpdateLerpHandler(DeltaTime);

                if (ForceResetPheonixPurchaseInGame)
                {
                    ActivateUpPheonixPurchaseViewer(localplayer);
                }


                if (ActiveSCreen)
                {
                    // The exit completes only when Value equals OffScreenloc exactly.
                    if (Exiting && lerper.Value == OffScreenloc)
                    {
                        ActiveSCreen = false;
           
                    }

                    if (lerper.Value != OffScreenloc)
                    {
                        bool PressedBtn = false;
                        // Buttons are ignored during the exit slide, so one purchase cannot be
                        // triggered twice before the screen closes.
                        if (ActiveSCreen && Exiting == false)
                        {

                            

                        for (int f = 0; f < framedbuttons.Length; f++)
                        {
                            if (PressedBtn == false)
                            {
                                PressedBtn = framedbuttons[f].UpdateButton(MultiTouchTapArray, DeltaTime);

                                if (PressedBtn)
                                {
                                    // Cancel: hand control back to the parent without buying
                                    // anything.
                                    if (f == 0)
                                    {
                                        DeactivateScreen();
                                        parent_phoenixpopup.Activatescreenfomsubmenu(localplayer, GameFont);

                                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                                    }
                                    else if (f == 1)
                                    {
                                        // Buys one phoenix for one uncut dice and returns to the
                                        // parent, which now sees stock above zero and shows its
                                        // Revive button. The spend is then recorded as a
                                        // hard-currency transaction.
                                        if (Player.UncutDiceCount > 0)
                                        {
                                            UncutDice.AttemptToUseUncutDice(1);
                                            Player.ShopItems_PhoenixUpItemsStored += 1;
                                            DeactivateScreen();
                                            parent_phoenixpopup.Activatescreenfomsubmenu(localplayer, GameFont);

                                           PrilaTro.Metrics.economy_transactions.SetEconomyTransaction(PrilaTro.Metrics.economytransaction_type.spend_hard_Currency_phoenixup,  LootType.UncutDice,  1,localplayer); 

                                        }
                                        else
                                        {
                                            // No dice: open the in-app purchase overlay and flag
                                            // it to return here. This screen stays active behind
                                            // it.
                                            Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);

                                            Game1.iapoverlay.ReturnToInGamePheonixScreen = true;
                                        }



                                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);


                                    }
                                }


                            }
                        }

                        }


                        // The dice and the icon keep animating during the exit slide, for as long
                        // as the screen is away from its hidden position.
                        uncutdice.UpdateUncutDice(DeltaTime);

                        icon.UpdateShopIconButton(MultiTouchTapArray, new Vector2(0, lerper.Value), DeltaTime, true);
                    }
                }

            }
        }

        public void DrawNewPheonixPurchaseViewer(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D SpriteSheet)
        {
            if (lerper != null)
            {
                if (ActiveSCreen)
                {
                    if ( lerper.Value != OffScreenloc)
                    {
                        TextFunctions.DrawJustifiedText(AllGameText.PuchasePheonixInGame, 5f * Game1.ScreenRationReductionMultiplier.Y, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 70 + lerper.Value), Color.White, 1, GameFont, pointspritebatch, true,true);

                        icon.DrawShopIconButton(pointspritebatch, SpriteSheet, new Vector2(0, lerper.Value + 140), 1.5f * Game1.ScreenRationReductionMultiplier.Y, false, 1,false);


                        uncutdice.DrawUncutDice(pointspritebatch, new Vector2(0, lerper.Value + 140), SpriteSheet, false);

                        for (int f = 0; f < framedbuttons.Length; f++)
                        {
                            framedbuttons[f].DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, new Vector2(0, lerper.Value));
                        }
                    }
                }
            }
        }
    }
}
