/*
 * HUD button drawn from a fixed sheet rectangle at double size, placed 75 pixels above the bottom
 * of the reference screen with colours 0.8, 0.8 and 1, and shifted by the HUD position when drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ItemsCollectionHUDButton : GameObject
    {
        public ItemsCollectionHUDButton()
        {
            DrawRect = new Rectangle(73, 710, 149, 38);

            vLocation = new Vector2(586, Game1.ReferenceScreenRes.Y - 75);

            SetAllColours(0.8f, 0.8f, 1f);
            SetDrawOriginToCentre();
        }

        public void DrawItemsCollectionButton(SpriteBatch spritebacth, Vector2 HUDPosition, Texture2D HUDSheet, SpriteFont GameFont)
        {
            Draw(spritebacth, HUDSheet, vLocation + HUDPosition, new Vector2(2, 2), 0, true, DrawRect, fAlpha, GetColour());

            // The label is drawn 6 pixels lower at full alpha, whatever the button's own fAlpha.
            TextFunctions.DrawJustifiedText(AllGameText.HUDButtons_ItemsCollection, 3, vLocation + HUDPosition + new Vector2(0, 6),
            Color.White, 1, GameFont, spritebacth, true, true);
        }

    }
}
