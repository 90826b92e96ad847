/*
 * Minimal screen that ends on a tap. UpdateShop counts time and reports finished when the first
 * tap has a positive X after more than half a second, so taps in the first half second are
 * ignored.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using PrilaTro.PVP_UpgradeTree;
using PrilaTro.Dungeon_items;
using PrilaTro.SkillTree;

namespace PrilaTro
{
    class Shop
    {
        FramedButton[] ShopButtons;
        ShopItemsStatus shopitemsstatis;

        float ScreenTimer;

        public Shop()
        {
            
            ScreenTimer = 0;

        }

        public bool UpdateShop(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            bool ShopFinished = false;
            ScreenTimer += DeltaTime;
            if (MultiTouchTapArray[0].X > 0 && ScreenTimer > 0.5f)
            {
                ShopFinished = true;
            }

            return ShopFinished;
        }

        public void DrawShop(SpriteBatch pointspritebatch, SpriteFont GameFont)
        {
            
        }
    }
}
