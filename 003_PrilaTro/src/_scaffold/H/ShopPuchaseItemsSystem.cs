// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ShopPuchaseItemsSystem
    {
        public void ActivateOtherTrainCar(bool p0) { }
        public void DrawShopSystem(SpriteBatch p0, SpriteFont p1, Texture2D p2, Texture2D p3, Player p4) { }
        public bool MainShopNOTActiveDuetoSpaTutorial;
        public void SetUpShopInventoryScreen() { }
        public bool UpdateShopSystem(Vector2[] p0, float p1, ShopKeeperController p2, SpriteFont p3, Player p4, Game1 p5, out bool p6, out bool p7) { p6 = default; p7 = default; return default; }
    }
}
