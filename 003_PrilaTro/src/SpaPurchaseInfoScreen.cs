/*
 * Runs the screen for refilling stamina with one uncut dice. It shows the price text, a mini
 * status bar and a Shop_Purchase_CancelButtons pair, and reports which button was pressed.
 * Activation prepares the buy-or-cancel state, ActivateConfirmPurchaseState swaps in an OK and
 * Cancel pair, and Deactivate slides everything away. A float lerp holds the buttons' horizontal
 * offset. Drawing shifts the buttons left by its value, and taps reach them only while it is
 * exactly 0.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
namespace PrilaTro
{
    internal class SpaPurchaseInfoScreen
    {
        private Shop_Purchase_CancelButtons purchasecancelbutton;
        private LerpHandler_Float lerper;
        private bool Exiting;
        private MenuStatusBar_MiniStatusBar ministatusbar;
        /// <summary>
        /// True while the OK and Cancel step is showing; it switches the drawn text to the confirm
        /// wording.
        /// </summary>
        public bool WaitingOnCancelConfirmPurchaseState;
        private float ScreenTimer;
        private bool HoldUpdate;

        public SpaPurchaseInfoScreen(Player localplayer)
        {
            this.ministatusbar = new MenuStatusBar_MiniStatusBar();
            this.ministatusbar.SetUpNewMiniStatusBar(true, false, true);
            this.ActivatePurchaseInfoScreenFromConstructor(localplayer);
        }
        /// <summary>
        /// Rebuilds the buttons each time. The confirm button shows the not-enough text when
        /// Player.UncutDiceCount is 0 or less. During the stamina tutorial the pair is rebuilt as
        /// affordable and reduced to one centred confirm button.
        /// </summary>
        public void ActivatePurchaseInfoScreenFromConstructor(Player localplayer)
        {
            this.WaitingOnCancelConfirmPurchaseState = false;
            this.Exiting = false;
            this.purchasecancelbutton = new Shop_Purchase_CancelButtons();
            this.purchasecancelbutton.setUpNewPurchaseCancel(Player.UncutDiceCount > 0, false, localplayer, 680f);
            this.lerper = new LerpHandler_Float();
            if (StaminaSpaController.StaminaTutrialActive)
            {
                this.purchasecancelbutton.setUpNewPurchaseCancel(true, false, localplayer, 680f);
                this.purchasecancelbutton.SetToOneBuyButton(localplayer, false);
            }
            // The constructor creates the bar before calling this, so an existing bar gets the
            // reset-stamina slide instead of being rebuilt.
            if (ministatusbar == null)
            {
                this.ministatusbar = new MenuStatusBar_MiniStatusBar();
                this.ministatusbar.SetUpNewMiniStatusBar(true, false, true);
                return;
            }
            this.ministatusbar.SpecificLerpForResetStaminaScreen();
        }
        /// <summary>
        /// Replaces the buttons with a fresh affordable pair relabelled OK and Cancel, and resets
        /// ScreenTimer.
        /// </summary>
        public void ActivateConfirmPurchaseState(Player localplayer)
        {
            this.ScreenTimer = 0f;
            this.WaitingOnCancelConfirmPurchaseState = true;
            this.purchasecancelbutton = new Shop_Purchase_CancelButtons();
            this.purchasecancelbutton.setUpNewPurchaseCancel(true, false, localplayer, 680f);
            this.purchasecancelbutton.SwapButtonsToConfirmCancel();
        }
        /// <summary>
        /// Sends the lerp toward 1024, which in drawing moves the buttons left, and slides the
        /// status bar off.
        /// </summary>
        public void Deactivate()
        {
            this.lerper.SetLerp(false, 1024f, 0f, 3f);
            this.ministatusbar.LerpOffScreen();
        }
        public bool UpdateSpaPurchase(float DeltaTime, Vector2[] MultiTouchTapArray, out ButtonResult btnr, Player localplayer)
        {
            this.lerper.UpdateLerpHandler(DeltaTime);
            btnr = ButtonResult.None;
            bool result = false;
            this.HoldUpdate = false;
            if (StaminaSpaController.StaminaTutrialActive && this.HoldUpdate)
            {
                this.HoldUpdate = true;
                this.ScreenTimer += DeltaTime;
                if (this.ScreenTimer >= 6f || MultiTouchTapArray[0].X > 0f)
                {
                    this.HoldUpdate = false;
                }
            }
            // While the lerp value is anything but exactly 0, the buttons are sliding and get no
            // input.
            if (!this.Exiting && this.lerper.Value == 0f && !this.HoldUpdate)
            {
                result = this.purchasecancelbutton.UpdateShop_Purchase_CancelButtons(MultiTouchTapArray, DeltaTime, out btnr, localplayer, Vector2.Zero);
            }
            this.ministatusbar.UpdateMenuStatusBar(DeltaTime);
            return result;
        }
        public void DrawSpaPurchase(SpriteBatch pointspritebatchtyoplayer, SpriteFont GameFont, Texture2D SpriteSheet, Player localplayer, Texture2D HUDSheet, Vector2 Offset)
        {
            // The price text and status bar are drawn only while the spa's horizontal offset is
            // non-zero. The buttons below are drawn regardless.
            if (StaminaSpaController.HorizontalTraingOffsetForSpa != 0f)
            {
                if (StaminaSpaController.StaminaTutrialActive)
                {
                    if (!this.HoldUpdate)
                    {
                        TextFunctions.DrawJustifiedText(AllGameText.Shop_refillStaminafree, 4f, new Vector2(512f, 600f) + Offset, Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatchtyoplayer, true, true);
                    }
                }
                else
                {
                    // The price text is tinted red with no uncut dice and white otherwise.
                    Color color = new Color(1f, 0.3f, 0.3f);
                    if (Player.UncutDiceCount > 0)
                    {
                        color = Color.White;
                    }
                    if (this.WaitingOnCancelConfirmPurchaseState)
                    {
                        // The price is the literal 1 joined into the text.
                        TextFunctions.DrawJustifiedText(string.Concat(new object[]
						{
							AllGameText.Shop_ConfirmOneWord,
							" ",
							AllGameText.Shop_refillStamina,
							1,
							" ",
							AllGameText.UncutDice
						}), 4f, new Vector2(512f, 600f) + Offset, Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatchtyoplayer, true, true);
                    }
                    else
                    {
                        TextFunctions.DrawJustifiedText(string.Concat(new object[]
						{
							AllGameText.Shop_refillStamina,
							1,
							" ",
							AllGameText.UncutDice
						}), 4f, new Vector2(512f, 600f) + Offset, color, 1f, GameFont, pointspritebatchtyoplayer, true, true);
                    }
                    this.ministatusbar.DrawMiniStatusBar(pointspritebatchtyoplayer, HUDSheet, SpriteSheet, GameFont, localplayer);
                }
            }
            this.purchasecancelbutton.DrawShop_Purchase_CancelButtons(pointspritebatchtyoplayer, GameFont, SpriteSheet, new Vector2(-this.lerper.Value, 0f));
        }
    }
}
