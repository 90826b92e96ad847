/*
 * Shuriken sprite from a 7 by 7 sheet region, centred and drawn untinted at the requested scale
 * with its rotation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PrilaTro.attack.sprites
{
    class Shuriken : SimpleSprite
    {
        public Shuriken()
            : base()
        {
            DrawtoRectangle = true;
            DrawRect = new Rectangle(856, 47, 7, 7);
            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {            
            Rectangle temp = DrawRect;
            // Absolute Y scale keeps the height positive when relativescale is negative; only X
            // carries the sign.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale, Math.Abs(relativescale)), rotation, true, DrawRect, alpha, Color.White);
        }
    }
}
