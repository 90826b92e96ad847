/*
 * Meteor sprite that chooses one of three differently sized sheet regions at construction. It
 * draws the chosen region untinted, with uniform scale and the requested rotation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.attack.sprites
{
    class Meteor : SimpleSprite
    {
        public Meteor()
            : base()
        {
            DrawtoRectangle = true;
            // Selects among the three rects; any other value falls back to the first.
            int r = Game1.Rnd.Next(0, 3);
            if (r == 0)
            {
                DrawRect = new Rectangle(749, 71, 18, 9);
            }
            else if (r == 1)
            {
                DrawRect = new Rectangle(748, 81, 12, 7);
            }
            else if (r == 2)
            {
                DrawRect = new Rectangle(761, 81, 6, 5);
            }
            else
                DrawRect = new Rectangle(749, 71, 18, 9);

            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            Rectangle temp = DrawRect;
            // Color.White means no tint is applied, whatever the instance colour.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, DrawRect, alpha, Color.White);
        }
    }
}
