/*
 * Pairs two framed buttons: Confirm, green, at 70% of the screen width, and Cancel, styled as an
 * error, at 30%, both at height 600. Each frame, the update call polls both buttons and also turns
 * the device back key into a Cancel. It consumes the key so that it is handled only once.
 * LerpOffScreen and the draw call always act on both buttons together.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A Confirm and a Cancel button side by side, rising from the bottom of the screen.
    /// </summary>
    public class Buttons_Confirm_Cancel
    {
        FramedButton ConfirmButton;
        FramedButton CancelButton;

        public Buttons_Confirm_Cancel(Player localplayer)
        {
            ConfirmButton = new FramedButton(ButtonResult.PurchaseScreeb_Confirm, new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 600), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, false, false, false, false, localplayer);
            ConfirmButton.SetToAlternateButtonSize(2);
            ConfirmButton.SetButtonText(false, AllGameText.Button_Confirm, "");
            ConfirmButton.SetToGreen();

            CancelButton = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(Game1.ReferenceScreenRes.X * 0.3f, 600), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, false, false, false, false, localplayer);
            CancelButton.SetToAlternateButtonSize(2);
            CancelButton.SetButtonText(false, AllGameText.Button_Cancel, "");
            CancelButton.SetToError();
        }

        /// <summary>
        /// True when either button is pressed; the device's back key counts as Cancel.
        /// OKPressed is false for Confirm and true for Cancel, which leaves things as they are.
        /// </summary>
        public bool UpdateConfirmCanclButtons(float DeltaTime, Vector2[] MultiTouchTapArray, out bool OKPressed, Player localplayer)
        {
            // Both buttons are polled before either result is used.
            bool Confirmed = ConfirmButton.UpdateButton(MultiTouchTapArray, DeltaTime);
            bool Cancelled = CancelButton.UpdateButton(MultiTouchTapArray, DeltaTime);

            // The back key counts only when TestButton.canPressBackButton accepts the Cancel
            // button. Clearing the flag stops a later update from reading the same press.
            if (localplayer.playerinput.BackbuttonPressed && TestButton.canPressBackButton(CancelButton))
            {
                localplayer.playerinput.BackbuttonPressed = false;
                Cancelled = true;
            }

            // When both buttons report on one frame, Confirm wins: OKPressed = true && !true =
            // false, and the call still returns true.
            OKPressed = Cancelled && !Confirmed;
            return Confirmed || Cancelled;
        }

        public void LerpOffScreen()
        {
            ConfirmButton.LerpOffScreen();
            CancelButton.LerpOffScreen();
        }

        public void DrawConfirmCancelButtons(SpriteBatch pointspritebatchTopLayer, Texture2D spriteSheet, SpriteFont GameFont)
        {
            // The same batch and sheet are passed for both pairs of arguments, and the buttons are
            // drawn at zero offset.
            ConfirmButton.DrawButton(pointspritebatchTopLayer, spriteSheet, GameFont, spriteSheet, pointspritebatchTopLayer, Vector2.Zero);
            CancelButton.DrawButton(pointspritebatchTopLayer, spriteSheet, GameFont, spriteSheet, pointspritebatchTopLayer, Vector2.Zero);
        }
    }
}
