/*
 * Wraps the single buy-monster button of the pedia screen. SetUpAtStartOfSCreen must run before
 * the other methods, because they use the button it creates. Update returns that button's press,
 * and draw places it at its own location with no offset, whatever Offset is passed.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
    class MonsterPedia_BuyRandomMonsterButton
    {
        FramedButton BuyMonsterButton;
        float ButtonScale;
        float TargetButtonScale;
        float LerpTimer;

        public void SetUpAtStartOfSCreen(Player localplayer)
        {
            BuyMonsterButton = new FramedButton(ButtonResult.MonsterPedia_BuyMonster, new Vector2(830,
                                                                       150), false, 1,
                                                                        DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer * 0.8f, true,
                                                                        0, true, false, false, false, localplayer) ;
            
            
            // The constructor scale is then replaced by 0.8 of
            // DiceBuilder_FramedButtons.Buttonscales, and the draw width is fixed at 70.
            BuyMonsterButton.DrawRect.Width = 70;
            BuyMonsterButton.scale = DiceBuilder_FramedButtons.Buttonscales * 0.8f;
            
            ButtonScale = 0;
            TargetButtonScale = 0;
        }

        public void LerpOffScreen()
        {
            BuyMonsterButton.LerpOffScreen();
        }

        public Boolean UpdateBuyRandomMonster(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 Offset)
        {
           Boolean ButtonPressed = BuyMonsterButton.UpdateButton(MultiTouchTapArray, DeltaTime);
            return ButtonPressed;    
        }
        

        public void DrawRandomMonsterButton(SpriteFont GameFont, Texture2D SpriteSheet, SpriteBatch pointspritebatch, Vector2 Offset)
        {
            BuyMonsterButton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Vector2.Zero);
        }




    }
}
