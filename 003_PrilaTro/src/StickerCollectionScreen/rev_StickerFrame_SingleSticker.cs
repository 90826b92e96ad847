/*
 * Draws a faint backing panel under one sticker and hands the count to its counter. SetPlacement
 * must run before drawing: it sizes the panel from the monster's size, the tallest monster in the
 * row and a text strip, and sets how far below the sticker the panel's bottom sits.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen
{
    class rev_StickerFrame_SingleSticker:GameObject
    {

        float VerticalOffsetFromParentSticker;
        Vector2 vectorScale;

        internal static float TextAreaHeight = 10;
        internal static Vector2 SingleStickerFramePad = Vector2.One;
        rev_StickerCounter stickercounter;

        public rev_StickerFrame_SingleSticker(int CountOfStickersCollected)
        {
            // The panel colour is set to black and then drawn at 0.2 alpha.
            SetAllColours(0,0,0);
            stickercounter = new rev_StickerCounter();
        }

        public void SetPlacement(float HighestMonsterHeight, Vector2 ThisMonsterSize)
        {
            // A 20-tall monster in a row whose tallest is 30 gives a height of 10 + 15 + 10 = 35
            // and an offset of 25. The offset does not depend on this monster, so every panel's
            // bottom lines up across the row.
            vectorScale = new Vector2(ThisMonsterSize.X, (ThisMonsterSize.Y * 0.5f + HighestMonsterHeight*0.5f)+TextAreaHeight);
            VerticalOffsetFromParentSticker = TextAreaHeight + HighestMonsterHeight * 0.5f;

        }

        public void UpdateSingleStickerFrame(float DeltaTime, int CollectedNumber)
        {
            stickercounter.UpdateStickerCounter(DeltaTime, CollectedNumber);
        }

        public void DrawStickerFrame_SingleSticker(Vector2 StickerLocation, SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, int CollectedNumber)
        {
            Vector2 BaseLocationTranslatedToScreenSpace = Game1.TranslateLocationToWorldOffsetandScale(StickerLocation + new Vector2(0, VerticalOffsetFromParentSticker+ SingleStickerFramePad.Y));
            // An origin of (0.5, 1) anchors the panel at its bottom centre. The pad is added on
            // both sides before zoom scaling.
            Draw(pointspritebatch, SpriteSheet, BaseLocationTranslatedToScreenSpace, (vectorScale + SingleStickerFramePad*2) * Game1.WorldOriginandScale.Z, 0, true, Game1.WhitePixelRect, 0.2f,GetColour(),new Vector2(0.5f,1));

            stickercounter.DrawStickerCounter(pointspritebatch, GameFont, BaseLocationTranslatedToScreenSpace, CollectedNumber);
        }


    }
}
