/*
 * Draws one shared, pulsing yellow exclamation mark. One static GameObject is configured once by
 * SetUpExclaimation_Yellow, then animated each frame by UpdateExlaim and drawn by DrawExclaim at
 * whatever place and scale the caller gives. Because the object is shared, every caller sees the
 * same alpha pulse.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class Exclaimation_Yellow
    {

        private static GameObject Exclaim = new GameObject();

        internal static void SetUpExclaimation_Yellow()
        {
            // A 2-by-8 pixel source area on the sprite sheet, centred so that the draw location
            // marks the middle of the mark.
            Exclaim.DrawRect = new Rectangle(209, 17, 2, 8);
            Exclaim.DrawtoRectangle = true;

            Exclaim.scale = 3;
            Exclaim.SetColoursToXNAColours(false, Color.Goldenrod);
            Exclaim.SetDrawOriginToCentre();
        }

        internal static void UpdateExlaim(float DeltaTime)
        {
            // Sets up the alpha pulse and then advances the colour state by the frame time. Both
            // are needed for the mark to visibly fade in and out.
            Exclaim.AlphaCycle(0.1f,0.9f,0.3f);
            Exclaim.UpdateColours(DeltaTime);
        }

        internal static void DrawExclaim(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 DrawLocation, float scaleToDraw)
        {
            // The scale passed in here is used for drawing, rather than the scale of 3 stored at
            // setup.
            Exclaim.Draw(pointspritebatch, SpriteSheet, DrawLocation, scaleToDraw, 0, true);
        }

    }
}
