/*
 * Wraps one large green button with flashing text that opens the bargain offer. Update and draw
 * both shift it left by however far the shared lateral lerp has gone past -1024. The hit area
 * therefore follows the drawn position as the button slides off with the second page.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.FirstTimeBuyer_bargains
{
    class FirstTimeBuyer_BuyButton
    {

        FramedButton framedbutton;

        public FirstTimeBuyer_BuyButton(Player localplayer)
        {
            // Placed at 80% of the screen width. The cancel result is passed here, but callers
            // only use the press flag returned by UpdateFirstTimeBuyer_BuyButton.
            framedbutton = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(Game1.ReferenceScreenRes.X * 0.8f, 690), false, 0, 1, false, 0,
                false, false, false, false, localplayer);
            framedbutton.SetButtonText(true, AllGameText.FirstTimeBuyer_Monster, AllGameText.FirstTimeBuyer_Bargains);
            framedbutton.SetToGreen();
            framedbutton.GoldenFlashingText = true;
            framedbutton.scale = 5;

            framedbutton.DrawRect.Width = 40;
        }

        public bool UpdateFirstTimeBuyer_BuyButton(Vector2[] MultiTouchTapArray, Vector2 Offset, float DeltaTime, LerpHandler_Float lateralkerper)
        {
            // Offset is a Vector2 value copy, so this shift stays local. For example, a lerp value
            // of -1536 moves the button 512 pixels left.
            if (lateralkerper.Value < -1024)
            {
                Offset.X += (lateralkerper.Value + 1024);
            }
            bool ButtonHasBeenPressed = framedbutton.UpdateButton(MultiTouchTapArray, DeltaTime, Offset);


            return ButtonHasBeenPressed;
        }

        public void DrawFirstTimeBuyer_BuyButton(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, LerpHandler_Float lateralkerper)
        {
            // The same shift as in the update, so the drawn button lines up with where taps are
            // tested.
            if (lateralkerper.Value < -1024)
            {
                Offset.X += (lateralkerper.Value + 1024);
            }
            framedbutton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Offset);
        }


    }
}
