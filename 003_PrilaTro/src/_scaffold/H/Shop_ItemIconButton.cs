// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class Shop_ItemIconButton : GameObject
    {
        public Shop_ItemIconButton() { }
        public ShopButtonType ButtonType;
        public void DrawShopIconButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet = default, Vector2 Offset = default, float p3 = default, bool p4 = default, float AlphaOverride = default, bool p6 = default) { }
        public static Rectangle GetItemRect(ShopButtonType p0) { return default; }
        public void SetUpShopIconButton(ShopButtonType itemtype, Vector2 p1) { }
        public bool UpdateShopIconButton(Vector2[] MultiTouchTapArray, Vector2 DrawOffset, float DeltaTime, bool p3) { return default; }
        public ShopButtonStatus buttonStatus;
        public void setTapWidthScaled(float p0) { }
    }
}
