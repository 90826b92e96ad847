/*
 * Spike sprite from a 9 by 14 sheet region, centred and drawn at twice the requested scale. Unlike
 * the other doubled sprites, it is tinted by GetColour.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PrilaTro.attack.sprites
{
    class Spike : SimpleSprite
    {
        public Spike()
            : base()
        {
            DrawtoRectangle = true;
            DrawRect = new Rectangle(860, 71 , 9, 14);
            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            // Doubling gives (2s, |2s|) for scale s, so -0.5 becomes (-1, 1).
            relativescale *= 2;
            Rectangle temp = DrawRect;
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale, Math.Abs(relativescale)), rotation, true, DrawRect, alpha, GetColour());
        }
    }
}
