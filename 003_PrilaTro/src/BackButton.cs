using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The sticker collection's Back button, in the bottom left corner; it can be sent off screen
    /// while a panel covers the screen and brought back afterwards.
    /// </summary>
    internal class BackButton : InternetErrorButton
    {
        public BackButton(Player localplayer)
        {
            ErrorBuuton = new FramedButton(ButtonResult.GoBack, new Vector2(104, 710), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, true, false, false, true, localplayer);
            ErrorBuuton.SetToAlternateButtonSize(0);
            ErrorBuuton.SetButtonText(false, AllGameText.Button_Back, "");
        }

        public bool Updaterev_BackButton(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            return UpdateBackButton(MultiTouchTapArray, DeltaTime);
        }

        public void LerpOff()
        {
            LerpOffScreen();
        }

        public void LerpOn()
        {
            ErrorBuuton.ActiveTargetLocation = ErrorBuuton.TargetLocation;
        }

        public void Drawrev_BackButton(SpriteFont GameFont, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet)
        {
            DrawBackButton(pointspritebatchtoplayer, SpriteSheet, GameFont);
        }
    }
}
