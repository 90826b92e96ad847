// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ShopPuchaseItemsSystem
    {
        public void ActivateOtherTrainCar(bool p0) { }
        public void DrawShopSystem(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D SpriteSheet, Texture2D HUDSheet, Player localplayer) { }
        public bool MainShopNOTActiveDuetoSpaTutorial;
        public void SetUpShopInventoryScreen() { }
        public bool UpdateShopSystem(Vector2[] MultiTouchTapArray, float DeltaTime, ShopKeeperController p2, SpriteFont GameFont, Player localplayer, Game1 Game1Instance, out bool PurchaseMade, out bool SimpleDescriptionActivated) { PurchaseMade = default; SimpleDescriptionActivated = default; return default; }
    }
}
