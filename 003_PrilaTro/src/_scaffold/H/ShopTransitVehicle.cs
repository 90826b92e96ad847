// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ShopTransitVehicle
    {
        public void ActivateSimpleDescription(SpriteFont p0) { }
        public void DrawTrain(SpriteBatch p0, Texture2D p1, Texture2D p2, Texture2D p3, SpriteFont p4, SpaTrainCar p5) { }
        public void SetUp(SpriteFont p0, Hero p1) { }
        public void UpdateTrainPosition(float p0, Vector2[] p1, Player p2) { }
        public ShopKeeperController shopkeeperGuy;
    }
}
