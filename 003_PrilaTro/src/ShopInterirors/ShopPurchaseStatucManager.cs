/*
 * Prepares the purchase screen for one shop item: it looks up the cost, sets up buy and cancel
 * buttons and a mini status bar, and builds description lines from the item type and whether the
 * player can afford it. Each update turns a button result into GoBack or DidBuy, or opens the IAP
 * overlay when coins fall short. It acts only when the screen offset shows the screen fully slid
 * in. Drawing picks a two-line or three-line layout from the current coin count, so the layout can
 * differ from the affordability the text was built for.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.ShopInterirors
{
    class ShopPurchaseStatucManager
    {
        Shop_Purchase_CancelButtons purchasecancelbuttons;
        /// <summary>
        /// Fixed at construction; later coin checks compare against this same value.
        /// </summary>
        public int CostOfThisItem;

        /// <summary>
        /// Vertical anchor for the buttons; the description lines are drawn 50, 100 or 150 pixels
        /// above it.
        /// </summary>
        public float PurchasButtonHeight;

        MenuStatusBar_MiniStatusBar ministatusbar;

	    public ShopPurchaseStatucManager(ShopButtonType btn, Player localplayer, Game1 Game1Instance, bool IsLockedBuildingMaterial)
	    {
            ministatusbar = new MenuStatusBar_MiniStatusBar();
            ministatusbar.SetUpNewMiniStatusBar(false,false,false);


            CostOfThisItem = PurchaseInformation.GetItemCost(localplayer, Game1Instance, btn);

            purchasecancelbuttons = new Shop_Purchase_CancelButtons();
            

            PurchasButtonHeight = 500;
            if (btn == ShopButtonType.MonsterCatcherUpgrade)
            {
                PurchasButtonHeight = 600;
            }

            // The first argument tells the buttons whether the item is affordable at this moment.
            purchasecancelbuttons.setUpNewPurchaseCancel(
	            CostOfThisItem <= localplayer.Coins
            ,false, localplayer, PurchasButtonHeight);

            #region Buttons For Unlocked Stuff this Run...
            // Locked building materials get a further call after the normal setup.
            if (IsLockedBuildingMaterial)
            {
                purchasecancelbuttons.SetToOneBuyButton(localplayer, true);
            }
            #endregion

            // These defaults stand for any button type that has no case below, such as None.
            Decriptionstring1 = " ";
            Decriptionstring2 = " ";
            Decriptionstring3 = AllGameText.NewShop07;
            switch (btn)
            {
                case ShopButtonType.PheonixUp:
                    Decriptionstring1 = AllGameText.NewShop01 + Player.ShopItems_PhoenixUpItemsStored;
                    Decriptionstring2 = AllGameText.NewShop02 + CostOfThisItem;
                    // Only this item swaps the third line to NewShop03 when it is unaffordable;
                    // the other items keep NewShop07.
                    if (CostOfThisItem <= localplayer.Coins)
                    {
                        Decriptionstring3 = "";
                    }
                    else
                    {
                        Decriptionstring3 = AllGameText.NewShop03;
                    }
                    break;
                case ShopButtonType.PheonixUp_Upgrade:
                    Decriptionstring1 = AllGameText.NewShop04 + Player.ShopItems_PheonixUp_UpgradeLevelLevel;
                    Decriptionstring2 = AllGameText.NewShop05 + CostOfThisItem;
                    if (CostOfThisItem <= localplayer.Coins)
                    {
                        Decriptionstring3 = "";
                    }
                    break;
                case ShopButtonType.MonsterCatcherUpgrade:
                    // Shows the next level: a stored level of 2 appears as 3.
                    Decriptionstring1 = AllGameText.NewShop06 + (Player.ShopItems_MonsterCatcher_UpgradeLevelLevel + 1);
                    Decriptionstring2 = AllGameText.NewShop05 + CostOfThisItem;
                    if (CostOfThisItem <= localplayer.Coins)
                    {
                        Decriptionstring3 = "";
                    }
                    break;
                case ShopButtonType.BuildingMaterials:
                    Decriptionstring1 = TransitionalText.BuildingItemsShop;
                    Decriptionstring2 = TransitionalText.BuildingItemsShopLine2 + CostOfThisItem;
                    if (CostOfThisItem <= localplayer.Coins)
                    {
                        Decriptionstring3 = "";
                    }
                    break;
            }
	    }

        string Decriptionstring1, Decriptionstring2, Decriptionstring3;
        public void UpdatShopPurchaseManager(Vector2[] MultiTouchTapArray, float DeltaTime, Vector2 Offset, Player localplayer, SpriteFont GameFont, out bool GoBack, out bool DidBuy, bool DisableButtons)
        {
            DidBuy = false;
            GoBack = false;
            ButtonResult buttonresult = ButtonResult.None;
            purchasecancelbuttons.UpdateShop_Purchase_CancelButtons(MultiTouchTapArray, DeltaTime, out buttonresult, localplayer, Vector2.Zero);//No need for Offset, since it uses TouchLocation[] instead..
            // The buttons update every frame even while disabled, but a result counts only when
            // buttons are enabled and Offset is within 10 pixels of (-1024, 0). For example, an X
            // of -1020 passes and -1000 does not.
            if (buttonresult != ButtonResult.None && !DisableButtons && Math.Abs(Offset.X + 1024) < 10 && Math.Abs(Offset.Y ) < 10)
            {
                if (buttonresult == ButtonResult.PurchaseScreen_Cancel)
                {
                    GoBack = true;
                    ministatusbar.LerpOffScreen();
                    // Clearing this static also lets ShopUIHandler accept the hardware back button
                    // again.
                    Shop_Purchase_CancelButtons.isPurchasingOverlay = false;
                }
                else if (buttonresult == ButtonResult.PurchaseScreeb_Confirm)
                {
                    // Coins are checked again at the press instead of relying on the constructor's
                    // result; this method only reports DidBuy and leaves the coin count untouched.
                    if (CostOfThisItem <= localplayer.Coins)
                    {
                        DidBuy = true;
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                    }
                    else
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                        Game1.iapoverlay.ActivateIAP(localplayer, true, GameFont);
                        // This static makes ShopUIHandler rebuild the purchase detail for the same
                        // item once the overlay reports it is returning.
                        ShopUIHandler.IAPScreenJustExitedForceReset = true;
                        //Do the shop IAP thing
                    }
                }
            }

            if (ministatusbar != null)
            {
                ministatusbar.UpdateMenuStatusBar(DeltaTime);
            }
        }

        public void DrawShopPurchaseManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D SpriteSheet, Vector2 Offset, Player localplayer, Texture2D HUDSheet)
        {
            if (ministatusbar != null)
            {
                ministatusbar.DrawMiniStatusBar(pointspritebatchtoplayer, HUDSheet, SpriteSheet, GameFont, localplayer);
            }

            
            // Affordable items show two gold lines, 100 and 50 pixels above the buttons. Otherwise
            // three lines start 150 pixels above, and the red third line passes 5 instead of 4.
            if (CostOfThisItem <= localplayer.Coins)
            {
                TextFunctions.DrawJustifiedText(Decriptionstring1, 4, new Vector2(512, PurchasButtonHeight - 100) + Offset, Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatchtoplayer, true, true);
                TextFunctions.DrawJustifiedText(Decriptionstring2, 4, new Vector2(512, PurchasButtonHeight - 50) + Offset, Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatchtoplayer, true, true);
            }
            else
            {
                TextFunctions.DrawJustifiedText(Decriptionstring1, 4, new Vector2(512, PurchasButtonHeight - 150) + Offset, Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
                TextFunctions.DrawJustifiedText(Decriptionstring2, 4, new Vector2(512, PurchasButtonHeight - 100) + Offset, Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
                TextFunctions.DrawJustifiedText(Decriptionstring3, 5, new Vector2(512, PurchasButtonHeight - 50) + Offset, new Color(1, 0.3f, 0.3f), CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatchtoplayer, true, true);
            }

            purchasecancelbuttons.DrawShop_Purchase_CancelButtons(pointspritebatchtoplayer,
                GameFont, SpriteSheet, Offset);
        }
    }
}
