// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ShopTransitVehicle
    {
        public void ActivateSimpleDescription(SpriteFont GameFont) { }
        public void DrawTrain(SpriteBatch pointspritebatch, Texture2D DungeonTiles, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont, SpaTrainCar p5) { }
        public void SetUp(SpriteFont p0, Hero p1) { }
        public void UpdateTrainPosition(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer) { }
        public ShopKeeperController shopkeeperGuy;
    }
}
