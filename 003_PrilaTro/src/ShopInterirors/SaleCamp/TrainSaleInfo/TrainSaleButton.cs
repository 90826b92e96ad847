/*
 * A tappable sprite that tests the first tap slot against its location only while a passed screen
 * lerper sits at 0, and is drawn shifted right by its own exit lerper, which Exit restarts.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors.SaleCamp.TrainSaleInfo
{
    class TrainSaleButton : GameObject
    {
        LerpHandler_Float ExitLerper;
        public TrainSaleButton()
        {
            ExitLerper = new LerpHandler_Float();
            ExitLerper.SetLerp(true, 0, 1024, 1);

            DrawRect = new Rectangle(648, 832, 47, 13);
            scale = Game1.PixelScale * 0.5f;

            vLocation = new Vector2(300, 200);
        }

        public void Exit()
        {
            ExitLerper.SetLerp(false, 1024, 0, 3);
        }

        public bool UpdateTrainSaleButton(float DeltaTime, Vector2[] MultiTouchTapLocations, float WholeScreenLerperValue)
        {
            bool ret = false;

            // Both the exit slide and tap checking pause until the whole screen has settled at
            // exactly 0.
            if (WholeScreenLerperValue == 0)
            {
                ExitLerper.UpdateLerpHandler(DeltaTime);
                if (MultiTouchTapLocations[0].X >= 0)
                {
                    ret = MathStuff.CheckPointCollision(false, vLocation, scale, DrawRect.Width, DrawRect.Height, MultiTouchTapLocations[0]);
                }
            }

            return ret;
        }

        public void DrawTrainSaleButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset)
        {
            // Drawing overwrites vLocation, so hit tests after the first draw use (820, 480)
            // without the exit or Offset shift that is added here.
            vLocation = new Vector2(820, 480); 

            Draw(pointspritebatch, SpriteSheet, new Vector2(ExitLerper.Value,0)+vLocation+Offset, scale, 0, true);
        }
    }
}
