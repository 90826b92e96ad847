using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen
{
    /// <summary>
    /// The button under the album that trades in the selected sticker set. In the last tier there
    /// is nothing higher to trade up to, so it shows what a complete set means instead.
    /// </summary>
    public class SetTradeButton
    {
        FramedButton button;
        public bool LastTierButton;

        /// <summary>
        /// With SlideOn the button slides up from below the screen.
        /// </summary>
        public SetTradeButton(Player localplayer, bool SlideOn)
        {
            button = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 700), false, 1, 4f, SlideOn, 0, false, false, false, false, localplayer);
            button.DrawRect.Width = 90;
            button.SetButtonText(false, AllGameText.TradeInStickerSet, "");
            button.SetToGreen();
            LastTierButton = false;
        }

        public void SetForLastTeir()
        {
            LastTierButton = true;
            button.SetButtonText(false, AllGameText.Button_Info, "");
            button.SetToYellow();
        }

        public void LerpOff()
        {
            button.LerpOffScreen();
        }

        public bool UpdateSingle(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            button.UpdateColours(DeltaTime);
            return button.UpdateButton(MultiTouchTapArray, DeltaTime);
        }

        public void DrawTradeInButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            button.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Vector2.Zero);
        }
    }
}
