using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The spa carriage, coupled behind the shop car while the stamina spa is on.
    /// </summary>
    public class SpaTrainCar : GameObject
    {
        public SpaTrainCar()
        {
            DrawRect = new Rectangle(0, 960, 160, 48);
            // Its right end meets the shop car's left end, 200 car units left of the train's
            // position.
            DrawOrigin = new Vector2(DrawRect.Width + 200, DrawRect.Height);
        }

        public void DrawSpaTrainCar(SpriteBatch pointspritebatch, Texture2D DungeonTiles, Vector2 TrainPosition, float CarScale)
        {
            if (StaminaSpaController.StaminaSpaTrainCarActive)
                Draw(pointspritebatch, DungeonTiles, TrainPosition, CarScale, 0, true);
        }
    }
}
