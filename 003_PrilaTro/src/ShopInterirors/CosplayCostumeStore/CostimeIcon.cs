/*
 * Draws one hero costume thumbnail inside a shop box: the hero sprite scaled to fit, or, once
 * purchased, a shared sold-out sprite in its place. The constructor fixes the source rectangle,
 * scale and position. DrawCostumeIcon adds the box's top-left corner at draw time, so vLocation is
 * relative to the box.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro.ShopInterirors.CosplayCostumeStore
{
    class CostimeIcon: GameObject
    {
        bool AlreadyPurchased;
        /// <summary>
        /// Shared by every icon and built by the first one constructed; its position is rewritten
        /// just before each draw.
        /// </summary>
        static GameObject SoldOut;

        public CostimeIcon(int TemplateArrayIndex, int Skin, bool _AlreadyPurchased, Vector2 Position)
        {
            AlreadyPurchased = _AlreadyPurchased;
            this.DrawRect = Hero.GetHeroRectangle(TemplateArrayIndex, Skin);
            // Fits the larger side to 100 units: a 50 by 20 rectangle gives min(2, 5) = 2, so it
            // is drawn 100 by 40.
            this.scale = Math.Min(100f / DrawRect.Height, 100f / DrawRect.Width);
            this.vLocation = Position;
            this.SetDrawOriginToCentre();
            if (AlreadyPurchased)
            {
                SetAlpha(false, 0.4f, 0.4f, 0f);
            }
            if (SoldOut == null)
            {
                SoldOut = new GameObject();
                SoldOut.DrawRect = new Rectangle(876, 437, 16, 13);
                SoldOut.SetDrawOriginToCentre();
                SoldOut.scale = 5f;
            }
        }

        public void SetToBlack()
        {
            SetAllColours(0f, 0f, 0f);
        }

        public void UpdateCostumeIcon()
        {

        }

        public void DrawCostumeIcon(Vector2 TopLeftOfBox, SpriteBatch pointspritebatch, Texture2D SpriteSheet)
        {
            if (AlreadyPurchased)
            {
                SoldOut.vLocation = this.vLocation + TopLeftOfBox;
                SoldOut.Draw(pointspritebatch, SpriteSheet);
            }
            else
            {
                Draw(pointspritebatch, SpriteSheet, vLocation + TopLeftOfBox, scale, 0f, true);
            }
            
        }

    }
}
