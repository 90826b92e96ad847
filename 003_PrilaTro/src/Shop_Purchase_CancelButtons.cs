/*
 * Builds and runs a pair of framed buttons for purchase and confirmation overlays. Index 0 is the
 * confirm or primary button and index 1 the cancel or secondary one. setUpNewPurchaseCancel must
 * run first because it creates the array; the SetFor, swap, trade and one-button methods then
 * relabel, recolour or replace those two entries. Each frame the update method reports at most one
 * pressed button and its ButtonResult, and lets the device back button stand in for one of them.
 * The two static flags are shared with other screens.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
namespace PrilaTro
{
    internal class Shop_Purchase_CancelButtons
    {
        /// <summary>
        /// Holds two entries once set up: index 0 returns PurchaseScreeb_Confirm and index 1
        /// PurchaseScreen_Cancel, unless SetToOneBuyButton changes them.
        /// </summary>
        private FramedButton[] fbuttons;
        /// <summary>
        /// Set to true by every setUpNewPurchaseCancel call; nothing in this class clears it.
        /// </summary>
        public static bool isPurchasingOverlay;
        /// <summary>
        /// When true, the back button no longer fires either button, though taps still do.
        /// </summary>
        public static bool blockBackButton = false;
        private bool reverseYesNo;
        /// <summary>
        /// Creates fresh buttons at the given height, with confirm at x 600 and cancel at x 424.
        /// Without enough money the confirm label becomes the not-enough-money text and its green
        /// tint becomes plain white. The button stays enabled and still returns the confirm result.
        /// </summary>
        public void setUpNewPurchaseCancel(bool HasEnoughMoney_Yo_MyCashIsAllFly_AndIGotTheMoMoneyYall, bool BuyingPheonix, Player localplayer, float ButtHeight = 680f)
        {
            Shop_Purchase_CancelButtons.isPurchasingOverlay = true;
            this.fbuttons = new FramedButton[2];
            this.fbuttons[0] = new FramedButton(ButtonResult.PurchaseScreeb_Confirm, new Vector2(600f, ButtHeight), false, 0, 1f, true, 0, false, false, false, false, localplayer);
            this.fbuttons[0].GoldenFlashingText = true;
            this.fbuttons[0].scale = 3f;
            this.fbuttons[0].DrawRect.Width = 50;
            this.fbuttons[0].SetButtonType(false);
            this.fbuttons[0].SetAllColours(0.4f, 0.8f, 0.4f);
            if (BuyingPheonix)
            {
                this.fbuttons[0].SetButtonText(false, AllGameText.Shop_Confirm_NoneUse, "");
            }
            else
            {
                this.fbuttons[0].SetButtonText(false, AllGameText.Shop_Confirm_NoneUse, "");
            }
            this.fbuttons[1] = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(424f, ButtHeight), false, 0, 1f, true, 0, false, false, false, false, localplayer);
            this.fbuttons[1].scale = 3f;
            this.fbuttons[1].DrawRect.Width = 50;
            this.fbuttons[1].SetButtonType(false);
            this.fbuttons[1].SetToError();
            this.fbuttons[1].SetButtonText(false, AllGameText.Shop_CancelPurchase, "");
            if (!HasEnoughMoney_Yo_MyCashIsAllFly_AndIGotTheMoMoneyYall)
            {
                this.fbuttons[0].SetButtonText(false, AllGameText.Shop_MoneyNoEnough, "");
                this.fbuttons[0].SetButtonType(false);
                this.fbuttons[0].SetAllColours(1f, 1f, 1f);
            }
            this.fbuttons[0].enabled = true;
            this.fbuttons[1].enabled = true;
        }
        /// <summary>
        /// Collapses the overlay to a single centred Continue button; index 0 must already exist.
        /// </summary>
        public void SetForTowerCompleteScreen(Player localplayer)
        {
            this.SetToOneBuyButton(localplayer, false);
            this.fbuttons[0].SetButtonText(false, AllGameText.PurchaseCancel_Continue, "");
        }
        /// <summary>
        /// Uses the tips layout, then relabels it: the primary button becomes freeze-more and the
        /// secondary a green Continue.
        /// </summary>
        public void SetForBuyFrozenDiceScreen(Player localplayer)
        {
            this.SetForTipsScreen(localplayer);
            this.fbuttons[0].SetButtonText(false, TransitionalText.FreezeMoreButton, " ");
            this.fbuttons[1].SetToGreen();
            this.fbuttons[1].enabled = true;
            this.fbuttons[1].SetButtonText(false, AllGameText.PurchaseCancel_Continue, " ");
        }
        public void SetForRiskyTowerContinueScreen(Player localplayer)
        {
            this.SetForTipsScreen(localplayer);
            this.fbuttons[0].SetButtonText(false, AllGameText.PurchaseCancel_UseNext, " ");
            this.fbuttons[1].SetToError();
            this.fbuttons[1].enabled = true;
            this.fbuttons[1].SetButtonText(false, AllGameText.PurchaseCancel_QuitTower, " ");
        }
        /// <summary>
        /// Replaces both buttons with wider ones (120 instead of 50) at x 720 and x 304. The array
        /// must already exist, so setUpNewPurchaseCancel has to run first or these assignments
        /// throw.
        /// </summary>
        public void SetForTipsScreen(Player localplayer)
        {
            float y = 680f;
            this.fbuttons[0] = new FramedButton(ButtonResult.PurchaseScreeb_Confirm, new Vector2(720f, y), false, 0, 1f, true, 0, false, false, false, false, localplayer);
            this.fbuttons[0].scale = 3f;
            this.fbuttons[0].DrawRect.Width = 120;
            this.fbuttons[0].SetButtonText(false, AllGameText.ShopGoThere, " ");
            this.fbuttons[1] = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(304f, y), false, 0, 1f, true, 0, false, false, false, false, localplayer);
            this.fbuttons[1].scale = 3f;
            this.fbuttons[1].DrawRect.Width = 120;
            this.fbuttons[1].SetButtonText(false, AllGameText.ShopContinueToBattle, " ");
        }
        /// <summary>
        /// Turns the pair into a neutral OK and Cancel with the other button type, white colours
        /// and no flashing. This clears the gold flash the confirm button got at setup.
        /// </summary>
        public void SwapButtonsToConfirmCancel()
        {
            this.fbuttons[0].SetButtonText(false, AllGameText.OK, "");
            this.fbuttons[0].SetButtonType(true);
            this.fbuttons[0].SetAllColours(1f, 1f, 1f);
            this.fbuttons[0].GoldenFlashingText = false;
            this.fbuttons[0].FlashingText = false;
            this.fbuttons[1].SetButtonText(false, AllGameText.Menu_Cancel, "");
            this.fbuttons[1].SetButtonType(true);
            this.fbuttons[1].SetAllColours(1f, 1f, 1f);
            this.fbuttons[1].GoldenFlashingText = false;
            this.fbuttons[1].FlashingText = false;
        }
        /// <summary>
        /// Works like SwapButtonsToConfirmCancel, but the confirm button gets the trade label. It
        /// is tinted green after the white reset, so it ends up green.
        /// </summary>
        public void SetTioTradeUp()
        {
            this.fbuttons[0].SetButtonText(false, AllGameText.ConfirmTradeButton, "");
            this.fbuttons[0].SetButtonType(true);
            this.fbuttons[0].SetAllColours(1f, 1f, 1f);
            this.fbuttons[0].SetToGreen();
            this.fbuttons[0].GoldenFlashingText = false;
            this.fbuttons[0].FlashingText = false;
            this.fbuttons[1].SetButtonText(false, AllGameText.Menu_Cancel, "");
            this.fbuttons[1].SetButtonType(true);
            this.fbuttons[1].SetAllColours(1f, 1f, 1f);
            this.fbuttons[1].GoldenFlashingText = false;
            this.fbuttons[1].FlashingText = false;
        }
        /// <summary>
        /// Hides the cancel button by replacing it with one at -100000 on both axes, then centres
        /// the confirm button at x 512. All four location fields are set so that no lerp origin or
        /// target pulls it back. With OverrideToOK the single button reads OK and returns
        /// PurchaseScreen_Cancel, so pressing it dismisses the overlay.
        /// </summary>
        public void SetToOneBuyButton(Player localplayer, bool OverrideToOK = false)
        {
            this.fbuttons[1] = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(-100000f, -100000f), false, 0, 1f, true, 0, false, false, false, false, localplayer);
            this.fbuttons[0].TargetLocation.X = 512f;
            this.fbuttons[0].ActiveTargetLocation.X = 512f;
            this.fbuttons[0].OriginalLocation.X = 512f;
            this.fbuttons[0].vLocation.X = 512f;
            if (OverrideToOK)
            {
                this.fbuttons[0].SetButtonText(false, AllGameText.OK, "");
                this.fbuttons[0].SetButtonType(true);
                this.fbuttons[0].SetAllColours(1f, 1f, 1f);
                this.fbuttons[0].buttonresult = ButtonResult.PurchaseScreen_Cancel;
            }
        }
        /// <summary>
        /// Works as a toggle, so two calls restore the normal mapping. Only the back-button mapping
        /// changes, not the button positions.
        /// </summary>
        public void ReverseYesNoButtons()
        {
            this.reverseYesNo = !this.reverseYesNo;
        }
        /// <summary>
        /// Tests buttons in index order and stops once one fires, so index 0 wins a frame where
        /// both would register. When a button fires, BackbuttonPressed is cleared so the same press
        /// is not handled again, and btnr takes that button's result. Otherwise btnr stays None and
        /// the method returns false.
        /// </summary>
        public bool UpdateShop_Purchase_CancelButtons(Vector2[] MultiTouchTapArray, float DeltaTime, out ButtonResult btnr, Player localplayer, Vector2 Offset)
        {
            btnr = ButtonResult.None;
            bool flag = false;
            for (int i = 0; i < this.fbuttons.Length; i++)
            {
                if (!flag)
                {
                    flag = fbuttons[i].UpdateButton(MultiTouchTapArray, DeltaTime, Offset);
                    int backIndex;
                    if (this.reverseYesNo)
                    {
                        backIndex = 0;
                    }
                    else
                    {
                        backIndex = 1;
                    }
                    // The back press counts only if the mapped button exists, is enabled and is at
                    // most 100 units below its active target. For example, a button rising toward
                    // y 680 ignores the press until it reaches y 780.
                    if (localplayer.playerinput.BackbuttonPressed && i == backIndex && this.fbuttons[backIndex] != null && this.fbuttons[backIndex].enabled && this.fbuttons[backIndex].vLocation.Y - this.fbuttons[backIndex].ActiveTargetLocation.Y <= 100f && !Shop_Purchase_CancelButtons.blockBackButton)
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        localplayer.playerinput.BackbuttonPressed = false;
                        btnr = this.fbuttons[i].buttonresult;
                    }
                }
            }
            return flag;
        }
        /// <summary>
        /// Draws both entries with one offset, which callers use to slide the pair sideways.
        /// </summary>
        public void DrawShop_Purchase_CancelButtons(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D SpriteSheet, Vector2 Offset)
        {
            for (int i = 0; i < this.fbuttons.Length; i++)
            {
                this.fbuttons[i].DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);
            }
        }
    }
}
