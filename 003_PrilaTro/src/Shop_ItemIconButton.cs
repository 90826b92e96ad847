using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The picture of a shop item, which can also be tapped. vLocation is its centre; the draw
    /// and tap offsets are added to it.
    /// </summary>
    class Shop_ItemIconButton : GameObject
    {
        public ShopButtonType ButtonType;
        public ShopButtonStatus buttonStatus;

        float TapWidthScale = 1;
        float PressedTimer;

        public Shop_ItemIconButton()
        {
            scale = Game1.PixelScale;
            buttonStatus = ShopButtonStatus.ReadyToBePurchased;
        }

        /// <summary>
        /// The item pictures, 14 pixels square, side by side on the sprite sheet from the Phoenix
        /// Up's.
        /// </summary>
        public static Rectangle GetItemRect(ShopButtonType itemtype)
        {
            switch (itemtype)
            {
                case ShopButtonType.PheonixUp: return PheonixUp.DrawRectangle;
                case ShopButtonType.PheonixUp_Upgrade: return new Rectangle(800, 368, 14, 14);
                case ShopButtonType.MonsterCatcher: return new Rectangle(814, 368, 14, 14);
                case ShopButtonType.MonsterCatcherLocked: return new Rectangle(828, 368, 14, 14);
                case ShopButtonType.MonsterCatcherUpgrade: return new Rectangle(842, 368, 14, 14);
                case ShopButtonType.XPBoostSmall: return new Rectangle(856, 368, 14, 14);
                case ShopButtonType.XPBoostMedium: return new Rectangle(870, 368, 14, 14);
                case ShopButtonType.XPBoostLarge: return new Rectangle(884, 368, 14, 14);
                case ShopButtonType.XPFocus: return new Rectangle(898, 368, 14, 14);
                case ShopButtonType.XPShield: return new Rectangle(912, 368, 14, 14);
                case ShopButtonType.BuildingMaterials: return new Rectangle(926, 368, 14, 14);
            }
            return new Rectangle(940, 368, 14, 14);
        }

        public void SetUpShopIconButton(ShopButtonType itemtype, Vector2 Location)
        {
            ButtonType = itemtype;
            DrawRect = GetItemRect(itemtype);
            SetDrawOriginToCentre();
            vLocation = Location;
        }

        /// <summary>
        /// Widens or narrows the tapped area against the drawn size.
        /// </summary>
        public void setTapWidthScaled(float TapScale)
        {
            TapWidthScale = TapScale;
        }

        /// <summary>
        /// True on the frame the icon is tapped; an icon that is only shown takes no taps.
        /// </summary>
        public bool UpdateShopIconButton(Vector2[] MultiTouchTapArray, Vector2 DrawOffset, float DeltaTime, bool Tappable)
        {
            PressedTimer -= DeltaTime;
            UpdateColours(DeltaTime);
            if (!Tappable)
                return false;

            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0 && MathStuff.CheckPointCollision(true, vLocation + DrawOffset, scale * TapWidthScale, DrawRect.Width, DrawRect.Height, MultiTouchTapArray[i]))
                {
                    PressedTimer = 0.15f;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Highlighted icons pulse; a pressed icon briefly shrinks. ScaleMultiplier sizes the icon
        /// against its own scale.
        /// </summary>
        public void DrawShopIconButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, float ScaleMultiplier, bool Highlighted = false, float AlphaOverride = 1f, bool DrawShadow = false)
        {
            float drawscale = scale * ScaleMultiplier;
            if (PressedTimer > 0)
                drawscale *= 0.9f;

            float alpha = fAlpha * AlphaOverride;
            if (Highlighted)
                alpha *= 0.6f + 0.4f * CharacterSelect.FastFlashingLessExtreme.fRed;

            if (DrawShadow)
                Draw(pointspritebatch, SpriteSheet, vLocation + Offset + new Vector2(drawscale), drawscale, 0, true, DrawRect, alpha * 0.5f, Color.Black);

            Color colour = GetColour();
            if (buttonStatus == ShopButtonStatus.MoneyNoEnough)
                colour = new Color(0.5f, 0.5f, 0.5f);
            Draw(pointspritebatch, SpriteSheet, vLocation + Offset, drawscale, 0, true, DrawRect, alpha, colour);
        }
    }
}
