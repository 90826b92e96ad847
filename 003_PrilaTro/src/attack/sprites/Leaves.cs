/*
 * Leaf sprite that picks one of five small sheet regions when constructed, giving leaves of varied
 * shape. It draws the chosen region tinted by GetColour, at uniform scale and with the caller's
 * rotation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.attack.sprites
{
    class Leaves : SimpleSprite
    {
        public Leaves()
            : base()
        {
            DrawtoRectangle = true;
            // Each instance keeps its pick for life; a value outside 0 to 4 falls back to the
            // first region, and the origin is centred only after the pick is made.
            int r = Game1.Rnd.Next(0, 5);
            if (r == 0)
            {
                DrawRect = new Rectangle(870, 62, 5, 7);
            }
            else if (r == 1)
            {
                DrawRect = new Rectangle(871, 70, 3, 5);
            }
            else if (r == 2)
            {
                DrawRect = new Rectangle(870, 76, 6, 6);
            }
            else if (r == 3)
            {
                DrawRect = new Rectangle(870, 83, 8, 4);
            }
            else if (r == 4)
            {
                DrawRect = new Rectangle(870, 88, 7, 8);
            }
            else
                DrawRect = new Rectangle(870, 62, 5, 7);

            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            Rectangle temp = DrawRect;
            // Uses the instance colour from GetColour and the requested rotation, at the same
            // scale on both axes.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, DrawRect, alpha, GetColour());
        }
    }
}
