/*
 * Yellow "?" button with flashing golden text, placed at (950, 680) and drawn at the caller's
 * offset plus its own lerp value. UpdateQuestionMarkButton returns true on the frame it is pressed
 * and starts that lerp between 512 and 0 over 3.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using PrilaTro.Dungeon_items;

namespace PrilaTro.Shop_Equip
{
    class QuestionMarkButton
    {
        FramedButton QuestionButton;
        LerpHandler_Float lerper;

        public QuestionMarkButton(Player localplayer, bool InShop)
        {
            QuestionButton = new FramedButton(ButtonResult.None, new Vector2(950, 680), false, 1, 4, false, 0, false, false, false, false, localplayer);
            QuestionButton.SetButtonText(false, "?", " ");
            QuestionButton.GoldenFlashingText = true;
            QuestionButton.DrawRect.Width =20;
            QuestionButton.ButtonText.scale = 4;
            QuestionButton.SetButtonType(false);
            QuestionButton.SetToYellow();


            lerper = new LerpHandler_Float();
        }

        public bool UpdateQuestionMarkButton(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            // The press result goes back to PurchaseInformation, which reports it as
            // PressedQuestionmark.
            bool GoingToRaccoon = QuestionButton.UpdateButton(MultiTouchTapArray, DeltaTime);

            if (GoingToRaccoon)
                lerper.SetLerp(false, 512, 0, 3);

            lerper.UpdateLerpHandler(DeltaTime);

            return GoingToRaccoon;
        }

        public void DrawQuestionMarkButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            // The sprite sheet and sprite batch are each passed twice, once for each pair of
            // DrawButton parameters.
            QuestionButton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset + new Vector2(lerper.Value,0));
        }
    }
}
