/*
 * Spear sprite from a narrow 3 by 7 sheet region, centred and drawn untinted at twice the
 * requested scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PrilaTro.attack.sprites
{
    class Spear : SimpleSprite
    {
        public Spear()
            : base()
        {
            DrawtoRectangle = true;
            DrawRect = new Rectangle(879, 76, 3, 7);
            this.SetDrawOriginToCentre();
        }
        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            // Scale 0.5 becomes (1, 1); a negative value keeps its sign on X only, since Y takes
            // the absolute value.
            relativescale *= 2;
            Rectangle temp = DrawRect;
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale, Math.Abs(relativescale)), rotation, true, DrawRect, alpha, Color.White);
        }
    }
}
