/*
 * Forwards set-up, update, slide-off and drawing to one framed GoBack button, placed at 12% across
 * and 90% down the reference screen. SetUpBackButton must run first, because the button is created
 * there.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The back button of the dice smasher, also used by the error and sign-in screens.
    /// </summary>
    public class DiceSmasherCancelButton
    {
        FramedButton cancelbutton;

        public void SetUpBackButton(Player localplayer)
        {
            cancelbutton = new FramedButton(ButtonResult.GoBack, new Vector2(Game1.ReferenceScreenRes.X * 0.12f, Game1.ReferenceScreenRes.Y * 0.9f), false, 0, 1f, true, 0, false, true, false, false, localplayer);
            // After the constructor's 1f, the scale is replaced by the shared dice builder scale,
            // and the draw rectangle is narrowed to 35.
            cancelbutton.scale = DiceBuilder_FramedButtons.Buttonscales;
            cancelbutton.DrawRect.Width = 35;
            cancelbutton.SetButtonType(true);
            cancelbutton.SetButtonText(false, AllGameText.Button_Back, "");
        }

        public bool UpdateBackButton(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            // Returns whatever the button reports for this frame's taps.
            return cancelbutton.UpdateButton(MultiTouchTapArray, DeltaTime);
        }

        public void LerpOffScreen()
        {
            cancelbutton.LerpOffScreen();
        }

        public void DrawBackButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            cancelbutton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Vector2.Zero);
        }
    }
}
