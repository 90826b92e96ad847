using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The shop's train car rolling along the scrolling dungeon, with the shopkeeper and the hero
    /// inside and the spa car behind. The car rocks gently as it rolls.
    /// </summary>
    class ShopTransitVehicle
    {
        public ShopKeeperController shopkeeperGuy;

        GameObject TrainCar;
        Vector2 TrainPosition;
        float RockTimer;

        public void SetUp(SpriteFont GameFont, Hero hero)
        {
            TrainCar = new GameObject();
            TrainCar.DrawRect = new Rectangle(160, 960, 200, 48);
            // The train's position is the bottom right of the shop car.
            TrainCar.DrawOrigin = new Vector2(TrainCar.DrawRect.Width, TrainCar.DrawRect.Height);
            TrainCar.scale = Game1.PixelScale * ScrollingDungeonController.ScrollingDungeonScale;

            TrainPosition = new Vector2(Game1.ReferenceScreenRes.X * 0.5f + 200, ScrollingDungeonController.DungeonFloorHeight + 8 * TrainCar.scale);

            shopkeeperGuy = new ShopKeeperController(hero);
            shopkeeperGuy.SetUpShopKeeperGuy(GameFont);
        }

        public void UpdateTrainPosition(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            RockTimer += DeltaTime;
            shopkeeperGuy.UpdateShopKeeperGuy(DeltaTime, GetRockingPosition(), MultiTouchTapArray, localplayer);
        }

        Vector2 GetRockingPosition()
        {
            return TrainPosition + new Vector2(0, (float)System.Math.Round(System.Math.Sin(RockTimer * 6) * 1.5f));
        }

        public void ActivateSimpleDescription(SpriteFont GameFont)
        {
            shopkeeperGuy.ActivateSimpelDescription(GameFont);
        }

        public void DrawTrain(SpriteBatch pointspritebatch, Texture2D DungeonTiles, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont, SpaTrainCar spatraincar)
        {
            Vector2 position = GetRockingPosition();
            // The whole train slides right to bring the spa car into view.
            Vector2 SpaOffset = new Vector2(StaminaSpaController.HorizontalTraingOffsetForSpa, 0);

            spatraincar.DrawSpaTrainCar(pointspritebatch, DungeonTiles, position + SpaOffset, TrainCar.scale);
            TrainCar.Draw(pointspritebatch, DungeonTiles, position + SpaOffset, TrainCar.scale, 0, true);
            shopkeeperGuy.DrawShopKeeperGuy(pointspritebatch, SpriteSheet, HUDSheet, GameFont, position, SpaOffset);
            shopkeeperGuy.DrawShopGuyTextBox(GameFont, pointspritebatch, HUDSheet);
        }
    }
}
