/*
 * Small 6 by 6 fire ball sprite, centred on its region and drawn untinted at twice the requested
 * scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PrilaTro.attack.sprites
{
    class FireBall2 : SimpleSprite
    {
        public FireBall2()
            : base()
        {
            DrawtoRectangle = true;
            DrawRect = new Rectangle(879, 84, 6, 6);
            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            // Scale 2 becomes 4 on X; the Y scale takes the absolute value, so a negative input
            // keeps its sign only on X.
            relativescale *= 2;
            Rectangle temp = DrawRect;
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale, Math.Abs(relativescale)), rotation, true, DrawRect, alpha, Color.White);
        }
    }
}
