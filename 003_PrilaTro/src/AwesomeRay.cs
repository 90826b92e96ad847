/*
 * Holds one shared GameObject and sets it up as a half-transparent sprite, drawn from a fixed
 * spritesheet rectangle at 1.5 times scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using System.IO.Compression;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    static class AwesomeRay
    {
        public static GameObject Ray = new GameObject();

        public static void SetUpAwesomeRay()
        {
            Ray.DrawtoRectangle = true;
            Ray.DrawRect = new Rectangle(328, 64, 384, 72);
            Ray.SetDrawOriginToCentre();
            // Origin is centred first, then its X is set to 0, so the sprite is anchored at the
            // middle of its left edge.
            Ray.DrawOrigin.X = 0;
            Ray.SetAlpha(false,.5f,0,0);
            Ray.scale = 1.5f;
        }
    }
}
