using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The button on the train that walks over to the spa car. It moves away while a purchase is
    /// being made and comes back after.
    /// </summary>
    public class TrainButtons
    {
        FramedButton spabutton;
        LerpHandler_Float lerper;

        public TrainButtons(Player localplayer)
        {
            spabutton = new FramedButton(ButtonResult.None, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 710), false, 0, 1.5f, false, 0, false, false, false, false, localplayer);
            spabutton.scale = 5 * Game1.ScreenRationReductionMultiplier.Y;
            spabutton.DrawRect.Width = 35;
            spabutton.SetToGreen();
            spabutton.SetButtonText(true, AllGameText.ShopGoThere, "Spa");
            lerper = new LerpHandler_Float();
        }

        public bool UpdateTrainButtons(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            lerper.UpdateLerpHandler(DeltaTime);
            if (lerper.Value != 0)
                return false;
            return spabutton.UpdateButton(MultiTouchTapArray, DeltaTime);
        }

        public void LerpBackOnAfterPurchaseScreen()
        {
            lerper.SetLerp(false, 0, 0, 3);
        }

        /// <summary>
        /// Moves the button down off screen, where it stays until LerpBackOnAfterPurchaseScreen.
        /// </summary>
        public void LerpOffWithoutLerpingOn()
        {
            lerper.SetLerp(false, 300, 0, 3);
        }

        public void DrawTrainButtons(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            spabutton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, new Vector2(0, lerper.Value));
        }
    }
}
