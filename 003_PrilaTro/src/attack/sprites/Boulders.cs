/*
 * Boulder sprite that picks one of two sheet regions at construction and draws it tinted by
 * GetColour, with uniform scale and the caller's rotation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.attack.sprites
{
    class Boulders : SimpleSprite
    {
        public Boulders()
            : base()
        {
            DrawtoRectangle = true;
            // The variant is fixed per instance; any value from Game1.Rnd.Next other than 0 or 1
            // falls back to the first rect.
            int r = Game1.Rnd.Next(0, 2);
            if (r == 0)
            {
                DrawRect = new Rectangle(844, 61, 11, 9);
            }
            else if (r == 1)
            {
                DrawRect = new Rectangle(856, 61, 12, 9);
            }
            else
                DrawRect = new Rectangle(844, 61, 11, 9);

            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            Rectangle temp = DrawRect;
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, DrawRect, alpha, GetColour());
        }
    }
}
