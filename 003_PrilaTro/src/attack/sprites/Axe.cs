/*
 * Axe projectile sprite cut from a fixed 15 by 15 region of the shared sheet, centred, and drawn
 * untinted at twice the requested scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PrilaTro.attack.sprites
{
    class Axe : SimpleSprite
    {
        public Axe()
            : base()
        {
            DrawtoRectangle = true;
            DrawRect = new Rectangle(856, 32, 15, 15);
            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            // Doubling happens before the draw: relativescale -0.5 becomes (-1, 1), so only X
            // keeps the sign.
            relativescale *= 2;
            Rectangle temp = DrawRect;
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale, Math.Abs(relativescale)), rotation, true, DrawRect, alpha, Color.White);
        }
    }
}
