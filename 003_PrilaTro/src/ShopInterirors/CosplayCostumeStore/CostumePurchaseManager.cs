/*
 * Runs the purchase flow for one hero's costume in the costume shop: a row of skin icons, a buy
 * button, then either an in-game premium confirmation popup or the IAP overlay when the player
 * can't afford it, and an unlock view afterwards. UpdateCostumePurchaseManager runs each frame
 * before DrawCostumePurchaseManager. It moves between states through its own flags and through
 * static flags on IAP_OverLayController and InGamePremiumPurchase. After a purchase the window
 * slides away via FullWindowVerticalLerper, which the owning UI also reads to offset its own
 * elements.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro.ShopInterirors.CosplayCostumeStore
{
    class CostumePurchaseManager
    {
        PurchaseWindow purchasewindow;
        bool CostumeAVailable;
        BuyCostumeButton PurchaseButton;
        int Cost;
        /// <summary>
        /// Set after opening the IAP overlay; the button is rebuilt once the overlay reports it has
        /// returned.
        /// </summary>
        bool WaitingToExitIAP;
        /// <summary>
        /// Always 1 here; every purchase check and the unlock view use this skin.
        /// </summary>
        int SkinBeingPurchased;
        int TemplateARrayIndexForHero;
        /// <summary>
        /// Set once a costume is bought; after that, tapping the buy button no longer opens the
        /// popup.
        /// </summary>
        bool PurchaseMade;
        NewCostumePurchaseView newcostumeveiw;
        /// <summary>
        /// Public because CostumeUIManager reads it to shift its text box and buttons and to block
        /// leaving while the window is displaced.
        /// </summary>
        public LerpHandler_Float FullWindowVerticalLerper;
        InGamePremiumPurchase premiumpurchase;
        bool PremiumPopUpActive;

        public CostumePurchaseManager(int _TemplateARrayIndexForHero, Player localplayer)
        {
            FullWindowVerticalLerper = new LerpHandler_Float();
            PurchaseMade = false;
            TemplateARrayIndexForHero = _TemplateARrayIndexForHero;
            SkinBeingPurchased = 1;
            Cost = GameBalanceStats.CostumeCost;
            // Must run before the button check below, since it sets CostumeAVailable.
            SetPurchaseWindow();
            if (CostumeAVailable)
            {
                PurchaseButton = new BuyCostumeButton(localplayer, Cost);
            }
            PremiumPopUpActive = false;
        }

        void SetPurchaseWindow()
        {
            purchasewindow = new PurchaseWindow(TemplateARrayIndexForHero, SkinBeingPurchased);
            // PurchaseWindow.CostumeAvailable[n] holds whether skin n is already bought, so this
            // sets the flag when at least one skin is still unbought. It only ever sets the flag
            // to true; clearing happens in the update after a completed purchase.
            for (int n = 0; n < purchasewindow.CostumeAvailable.Length; n++)
            {
                if(!purchasewindow.CostumeAvailable[n])
                {
                    CostumeAVailable = true;
                }
            }
        }

        public void UpdateCostumePurchaseManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            // The window's lerper advances even when nothing can be bought.
            purchasewindow.UpdatePurchaseWindow(DeltaTime);

            if (CostumeAVailable)
            {
                if (!PremiumPopUpActive)
                {
                    // The button is polled only while the popup is closed, so taps behind the
                    // popup are ignored.
                    bool canpurchase = PurchaseButton.UpdatePurchaseButton(MultiTouchTapArray, DeltaTime);
                    if (canpurchase)
                    {
                        if (!PurchaseButton.CanAfford)
                        {
                            Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);

                            // Clears the static return flag before waiting, so a value left over
                            // from an earlier overlay visit doesn't end the wait at once.
                            IAP_OverLayController.IAPScreenIsExitedAndReturningToPreviousView = false;

                            WaitingToExitIAP = true;
                        }
                        else if (!PurchaseMade)
                        {
                            premiumpurchase = new InGamePremiumPurchase();
                            InGamePremiumPurchase.EnableBuyCostume();
                            premiumpurchase.SetUpInGamePremiumPurchase(localplayer, SelectedLocalPlayerID);

                            PremiumPopUpActive = true;
                        }
                    }
                }
                

                if (PremiumPopUpActive)
                {
                    // Polled in the same frame the popup is opened.
                    bool CostumeBought = premiumpurchase.UpdateInGamePremiumPurchase(DeltaTime, MultiTouchTapArray, localplayer, GameFont, SelectedLocalPlayerID, false);

                    if (CostumeBought)
                    {
                        // Keeps a repeated true result from writing the flag and saving again.
                        if(!Player.CostumesPurchased[PrilaTro.Costumes.CostmeData.GetintArrayForCostume(TemplateARrayIndexForHero, SkinBeingPurchased)])
                        {
                            Player.CostumesPurchased[PrilaTro.Costumes.CostmeData.GetintArrayForCostume(TemplateARrayIndexForHero, SkinBeingPurchased)] = true;
                            PurchaseMade = true;

                            // Persists the new flag straight away.
                            SaveLoad.SaveScores(localplayer, 0);
                        }
                    }

                    // The popup closes itself by clearing its static flag, and the local copy
                    // follows it. The unlock view appears only if the costume flag is now set, so
                    // a cancelled popup just returns to the shop.
                    if (!InGamePremiumPurchase.PremiumPopUpActive)
                    {
                        PremiumPopUpActive = false;
                        if (Player.CostumesPurchased[PrilaTro.Costumes.CostmeData.GetintArrayForCostume(TemplateARrayIndexForHero, SkinBeingPurchased)])
                        {
                            // Starts the slide that takes the window away; a Value below zero is
                            // what lets the unlock view below run.
                            FullWindowVerticalLerper.SetLerp(false, -768f, 0f, 3f);
                            newcostumeveiw = new NewCostumePurchaseView(TemplateARrayIndexForHero, SkinBeingPurchased);
                            CostumeAVailable = false;
                        }
                    }
                }

                if (!PremiumPopUpActive)
                {
                    if (WaitingToExitIAP)
                    {
                        if (IAP_OverLayController.IAPScreenIsExitedAndReturningToPreviousView)
                        {
                            PurchaseButton = new BuyCostumeButton(localplayer, Cost);
                            WaitingToExitIAP = false;
                        }
                    }
                }
            }

            
            // The unlock view takes input only while the window is displaced. When it exits, the
            // window is rebuilt from the current purchase flags, so the bought skin now shows sold
            // out, and the window slides back to 0.
            if(FullWindowVerticalLerper.Value < 0f)
            {
                if(newcostumeveiw != null)
                {
                    bool Exit = newcostumeveiw.UpdateNewCostumeView(DeltaTime, MultiTouchTapArray);
                    if(Exit)
                    {
                        SetPurchaseWindow();
                        FullWindowVerticalLerper.SetLerp(false, 0f, 0f, 3f);
                    }
                }
                
            }
            // Advanced last, so the checks above see the previous frame's value.
            FullWindowVerticalLerper.UpdateLerpHandler(DeltaTime);
        }
        public void DrawCostumePurchaseManager(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, SpriteFont GameFont, float ExitLerperValue, Vector2 ChangingRoomOffset)
        {
            // Drawn first so the window, button and popup are layered over it.
            if (FullWindowVerticalLerper.Value < 0f)
            {
                if (newcostumeveiw != null)
                {
                    // The view's vertical position is the lerper value plus the reference screen
                    // height, so it moves in step with the window, one screen height below it.
                    newcostumeveiw.DrawNewCostumeView(pointspritebatch, SpriteSheet, GameFont, FullWindowVerticalLerper.Value + Game1.ReferenceScreenRes.Y, ChangingRoomOffset);
                }
            }

            purchasewindow.DrawPurchaseWindow(pointspritebatch, HUDSheet, SpriteSheet, ExitLerperValue + FullWindowVerticalLerper.Value, ChangingRoomOffset);
            if (CostumeAVailable)
            {
                PurchaseButton.DrawPurchaseButton(pointspritebatch, SpriteSheet, ChangingRoomOffset + new Vector2(-ExitLerperValue, FullWindowVerticalLerper.Value), GameFont);
            }

            
            // Drawn last so the popup sits above everything else in the store.
            if (PremiumPopUpActive)
            {
                premiumpurchase.DrawInGamePremiumPurchase(pointspritebatch, SpriteSheet, GameFont);
            }

        }
    }
}
