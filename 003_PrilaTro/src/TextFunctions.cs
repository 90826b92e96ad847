using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Draws text in the game's sprite font. Scale multiplies the font's own size, so the small
    /// pixel font is blown up to the size wanted; alpha fades the colour.
    /// </summary>
    static class TextFunctions
    {
        /// <summary>
        /// Draws the text centred across Location.X. CentreVertically centres it on Location.Y as
        /// well; otherwise Location.Y is its top. With JustifyToMessageLength it is placed as if it
        /// were as wide as MessageLength, so a counting number does not shift as its digits change.
        /// JustCalculateDontDraw works out the placing without drawing. playerBoxFontScalar sizes
        /// the text to the screen's height ratio, as the player boxes are.
        /// </summary>
        internal static void DrawJustifiedText(string Text, float Scale, Vector2 Location, Color colour, float Alpha, SpriteFont Font, SpriteBatch spritebatch,
            bool DropShadow = false, bool CentreVertically = true, string MessageLength = null, bool JustifyToMessageLength = false,
            bool JustCalculateDontDraw = false, bool playerBoxFontScalar = false)
        {
            if (playerBoxFontScalar)
            {
                Scale *= Game1.ScreenRationReductionMultiplier.Y;
            }
            Vector2 Size = Font.MeasureString(Text) * Scale;
            Vector2 JustifySize = (JustifyToMessageLength && MessageLength != null) ? Font.MeasureString(MessageLength) * Scale : Size;

            Vector2 TopLeft = new Vector2(Location.X - JustifySize.X * 0.5f, CentreVertically ? Location.Y - Size.Y * 0.5f : Location.Y);

            if (JustCalculateDontDraw)
            {
                return;
            }
            if (DropShadow)
            {
                spritebatch.DrawString(Font, Text, TopLeft + new Vector2(Scale), Color.Black * Alpha, 0f, Vector2.Zero, Scale, SpriteEffects.None, 0f);
            }
            spritebatch.DrawString(Font, Text, TopLeft, colour * Alpha, 0f, Vector2.Zero, Scale, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// Draws the text from Location with a black copy behind it, ShadowDistance font pixels down
        /// and right at ShadowAlpha. Text that starts on a screen of ScreenSize but would run past
        /// its right edge is moved left to end at the edge; text placed off screen is left there.
        /// </summary>
        internal static void DrawTextWithDropShadow(string Text, float Scale, Vector2 Location, Color colour, float Alpha, SpriteFont Font, SpriteBatch spritebatch, Vector2 ScreenSize,
            bool DrawShadow = true, bool CentreHorizontally = false, bool CentreVertically = false, float ShadowAlpha = 1f, int ShadowDistance = 1)
        {
            Vector2 Size = Font.MeasureString(Text) * Scale;
            Vector2 TopLeft = Location;
            if (CentreHorizontally)
            {
                TopLeft.X -= Size.X * 0.5f;
            }
            if (CentreVertically)
            {
                TopLeft.Y -= Size.Y * 0.5f;
            }
            if (TopLeft.X >= 0f && TopLeft.X < ScreenSize.X && TopLeft.X + Size.X > ScreenSize.X)
            {
                TopLeft.X = Math.Max(0f, ScreenSize.X - Size.X);
            }

            if (DrawShadow)
            {
                spritebatch.DrawString(Font, Text, TopLeft + new Vector2(ShadowDistance * Scale), Color.Black * (Alpha * ShadowAlpha), 0f, Vector2.Zero, Scale, SpriteEffects.None, 0f);
            }
            spritebatch.DrawString(Font, Text, TopLeft, colour * Alpha, 0f, Vector2.Zero, Scale, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// The scale factor that makes Text as wide as FitToThisText. OnlyShrink keeps shorter text
        /// at its own size (factor 1).
        /// </summary>
        internal static float GetStringPercentageReScaledToSpecificLength(string Text, string FitToThisText, SpriteFont Font, bool OnlyShrink)
        {
            float TextWidth = Font.MeasureString(Text).X;
            if (TextWidth <= 0f)
            {
                return 1f;
            }
            float Factor = Font.MeasureString(FitToThisText).X / TextWidth;
            return OnlyShrink ? Math.Min(1f, Factor) : Factor;
        }
    }
}
