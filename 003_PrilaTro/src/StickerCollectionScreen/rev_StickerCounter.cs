/*
 * Draws a sticker's collected count as text a fixed 5 units above the frame's base point, scaled
 * by the current world zoom. Its colour update runs only while the count is above zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen
{
    class rev_StickerCounter : GameObject
    {
        public rev_StickerCounter()
        {
            vLocation = new Vector2(0, 5);
            SetAlpha(false, 0.1f, 0, 1);
        }

        public void UpdateStickerCounter(float DeltaTime,  int CollectedNumber)
        {
            if (CollectedNumber>0)
            {
                UpdateColours(DeltaTime);
            }
        }

        public void DrawStickerCounter(SpriteBatch pointspritebatch, SpriteFont GameFont, Vector2 BaseLocationTranslatedToScreenSpace, int CollectedNumber)
        {
            // The offset is multiplied by the zoom, so the gap grows and shrinks with the camera.
            TextFunctions.DrawJustifiedText("" + CollectedNumber, 1 * Game1.WorldOriginandScale.Z * Game1.ScreenRationReductionMultiplier.Y, BaseLocationTranslatedToScreenSpace - (vLocation * Game1.WorldOriginandScale.Z), GetColour(), fAlpha, GameFont, pointspritebatch, true,true);
        }




    }
}
