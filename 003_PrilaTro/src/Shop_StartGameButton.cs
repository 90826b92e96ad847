/*
 * Wraps one large flashing green Play button near the lower right and reports its taps until it is
 * told to slide off screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro
{
    internal class Shop_StartGameButton
    {
        private FramedButton startbutton;
        private bool LerpingOffScreen;
        public Shop_StartGameButton(Player localplayer)
        {
            this.startbutton = new FramedButton(ButtonResult.None, new Vector2(920f, 710f), false, 0, 1.5f, true, 0, true, false, false, false, localplayer);
            this.startbutton.GoldenFlashingText = true;
            this.startbutton.scale = 5f;
            this.startbutton.DrawRect.Width = 35;
            this.startbutton.SetButtonType(false);
            this.startbutton.SetAllColours(0.4f, 0.8f, 0.4f);
            this.startbutton.SetButtonText(false, AllGameText.StartGameButton_Play, "");
            this.LerpingOffScreen = false;
            // The button and its text shrink by the vertical screen ratio, so a ratio of 0.8 turns
            // scale 5 into 4.
            this.startbutton.scale *= Game1.ScreenRationReductionMultiplier.Y;
            this.startbutton.ButtonText.scale *= Game1.ScreenRationReductionMultiplier.Y;
        }
        public void LerpOffSCreen()
        {
            this.startbutton.LerpOffScreen();
            this.LerpingOffScreen = true;
        }
        /// <summary>
        /// The button keeps updating while it slides so its animation continues. Once LerpOffSCreen
        /// has run, every tap is ignored and false is returned; nothing here resets that.
        /// </summary>
        public bool UpdateStartButton(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            bool flag = this.startbutton.UpdateButton(MultiTouchTapArray, DeltaTime);
            if (this.LerpingOffScreen)
            {
                flag = false;
            }
            return flag;
        }
        public void DrawStartButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            this.startbutton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Vector2.Zero);
        }
    }
}
