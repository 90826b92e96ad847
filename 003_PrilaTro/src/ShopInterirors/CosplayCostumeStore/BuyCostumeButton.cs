/*
 * Builds the purchase button and three lines of price text for one costume, styled by whether the
 * player's uncut dice cover the cost. The owner polls UpdatePurchaseButton for presses and reads
 * CanAfford to decide what a press does. The text lines slide on horizontally through their own
 * lerp while the button stays fixed.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PrilaTro.ShopInterirors;

namespace PrilaTro.ShopInterirors.CosplayCostumeStore
{
    class BuyCostumeButton
    {
        FramedButton PurchaseButton;

        string string01;
        string string02;
        string string03;

        Color ClrForText;

        public bool CanAfford;

        LerpHandler_Float OnToScreenlerper;

        public BuyCostumeButton(Player localplayer, int Cost)
        {
            PurchaseButton = new FramedButton(ButtonResult.None, new Vector2(716.8f, 500), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, true, false, false, false, localplayer);
            PurchaseButton.SetToAlternateButtonSize(2);
            PurchaseButton.scale = DiceBuilder_FramedButtons.Buttonscales;

            PurchaseButton.SetButtonText(false, AllGameText.Button_Buy,"");
            PurchaseButton.SetButtonType(true);

            ClrForText = Color.White;

            // Captured once at construction, so the shown count stays the same until a new button
            // is built.
            string01 = "Current uncut dice Count: " + Player.UncutDiceCount;

            OnToScreenlerper = new LerpHandler_Float();
            OnToScreenlerper.SetLerp(true, 0, 1024f, 3);

            // The test is strict: a cost of 50 with exactly 50 dice is affordable, while 50 with
            // 30 dice takes this branch and shows "This Costume Costs " then "50 Uncut Dice".
            if (Cost > Player.UncutDiceCount)
            {
                CanAfford = false;

                PurchaseButton.SetToError();

                string02 = "This Costume Costs ";
                string03 = Cost + " Uncut Dice";

                ClrForText = new Color(1, 0.3f, 0.3f);

                // The button stays enabled when the costume is unaffordable, so presses are still
                // reported and the owner has to check CanAfford.
                PurchaseButton.enabled = true;
            }
            else
            {
                PurchaseButton.SetToGreen();

                PurchaseButton.GoldenFlashingText = true;

                string02 = "Buy This Costume For:";
                string03 = Cost + " uncut dice.";

                CanAfford = true;
            }
        }

        public bool UpdatePurchaseButton(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            OnToScreenlerper.UpdateLerpHandler(DeltaTime);

            bool output = PurchaseButton.UpdateButton(MultiTouchTapArray, DeltaTime);

            return output;
        }

        public void DrawPurchaseButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, SpriteFont GameFont)
        {
            PurchaseButton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);

            // The lerp is added after the button is drawn, so only the text slides.
            Offset.X += OnToScreenlerper.Value;

            TextFunctions.DrawJustifiedText(string01, 3, new Vector2(716, 300) + Offset, Color.White, 1f, GameFont, pointspritebatch, true, true);
            // The two price lines share ClrForText, red-tinted when unaffordable, and pass the
            // shared flashing value where the first line passes a fixed 1.
            TextFunctions.DrawJustifiedText(string02, 3, new Vector2(716, 380) + Offset, ClrForText, CharacterSelect.MidFlashingForSelect.fRed, GameFont, pointspritebatch, true, true);
            TextFunctions.DrawJustifiedText(string03, 3, new Vector2(716, 420) + Offset, ClrForText, CharacterSelect.MidFlashingForSelect.fRed, GameFont, pointspritebatch, true, true);
        }
    }
}
