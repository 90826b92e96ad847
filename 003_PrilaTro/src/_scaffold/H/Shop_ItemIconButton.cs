// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class Shop_ItemIconButton : GameObject
    {
        public Shop_ItemIconButton() { }
        public ShopButtonType ButtonType;
        public void DrawShopIconButton(SpriteBatch p0, Texture2D p1 = default, Vector2 p2 = default, float p3 = default, bool p4 = default, float p5 = default, bool p6 = default) { }
        public static Rectangle GetItemRect(ShopButtonType p0) { return default; }
        public void SetUpShopIconButton(ShopButtonType p0, Vector2 p1) { }
        public bool UpdateShopIconButton(Vector2[] p0, Vector2 p1, float p2, bool p3) { return default; }
        public ShopButtonStatus buttonStatus;
        public void setTapWidthScaled(float p0) { }
    }
}
