/*
 * Rain drop sprite with three sheet regions of different sizes, one picked per instance. It draws
 * the pick untinted at uniform scale with the caller's rotation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.attack.sprites
{
    class RainDrops : SimpleSprite
    {
        public RainDrops()
            : base()
        {
            DrawtoRectangle = true;
            // The 9 by 18 variant is the largest; a value outside 0 to 2 falls back to the first
            // rect.
            int r = Game1.Rnd.Next(0, 3);
            if (r == 0)
            {
                DrawRect = new Rectangle(852, 90, 7, 12);
            }
            else if (r == 1)
            {
                DrawRect = new Rectangle(854, 103, 5, 6);
            }
            else if (r == 2)
            {
                DrawRect = new Rectangle(860, 91, 9, 18);
            }
            else
                DrawRect = new Rectangle(852, 90, 7, 12);

            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {            
            Rectangle temp = DrawRect;
            // No tint; only alpha from the caller changes its look.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, DrawRect, alpha, Color.White);
        }
    }
}
