/*
 * Sprite showing one of two sheet regions, picked at random when constructed and drawn untinted at
 * uniform scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.attack.sprites
{
    class Numbers : SimpleSprite
    {
        public Numbers()
            : base()
        {
            DrawtoRectangle = true;
            int r = Game1.Rnd.Next(0, 2);
            if (r == 0)
            {
                DrawRect = new Rectangle(878, 91, 8, 9);
            }
            else if (r == 1)
            {
                DrawRect = new Rectangle(887, 91, 7, 9);
            }
            else
                DrawRect = new Rectangle(878, 91, 8, 9);

            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            Rectangle temp = DrawRect;
            // Rotation is passed as 0, so the caller's rotation argument has no effect and the
            // sprite always stays upright.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), 0, true, DrawRect, alpha, Color.White);
        }
    }
}
