/*
 * Forwards set-up, update, slide-off and drawing to one framed button whose result is
 * Inventory_NoUncutDice. The button sits at 12% across and 75% down, above the back button, and is
 * green with golden flashing text. SetUpIAPButton must run first, because the button is created
 * there. UpdateBackButton reports presses of this button.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The dice smasher's "Get Dice" button, the way to the uncut dice store.
    /// </summary>
    public class DiceSmasherIAPShortCut
    {
        FramedButton getdicebutton;

        public void SetUpIAPButton(Player localplayer)
        {
            getdicebutton = new FramedButton(ButtonResult.Inventory_NoUncutDice, new Vector2(Game1.ReferenceScreenRes.X * 0.12f, Game1.ReferenceScreenRes.Y * 0.75f), false, 0, 1f, true, 0, false, true, false, false, localplayer);
            getdicebutton.scale = DiceBuilder_FramedButtons.Buttonscales;
            getdicebutton.DrawRect.Width = 35;
            getdicebutton.SetToGreen();
            getdicebutton.GoldenFlashingText = true;
            getdicebutton.SetButtonText(false, AllGameText.UncutDice_BuyIAP, "");
        }

        public bool UpdateBackButton(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            return getdicebutton.UpdateButton(MultiTouchTapArray, DeltaTime);
        }

        public void LerpOffScreen()
        {
            getdicebutton.LerpOffScreen();
        }

        public void DrawBackButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            // Unlike the cancel button, which is drawn at zero offset, this one takes the caller's
            // Offset.
            getdicebutton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);
        }
    }
}
