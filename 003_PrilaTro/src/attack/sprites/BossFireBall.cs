/*
 * Boss fire ball made of two layers from the shared sheet at the same spot: a GetColour-tinted
 * layer followed by the untinted main image.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.attack.sprites
{
    class BossFireBall : SimpleSprite
    {
        public BossFireBall()
            : base()
        {
            DrawtoRectangle = true;
            DrawRect = new Rectangle(1008, 0, 16, 16);
            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            Rectangle temp = DrawRect;
            // The first layer's rect is DrawRect moved 15 left and 16 down on the sheet, here
            // (993, 16, 16, 16), so it moves along with any change to DrawRect.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, new Rectangle(DrawRect.Left - 15, DrawRect.Top + 16, DrawRect.Width, DrawRect.Height), alpha, GetColour());
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, DrawRect, alpha, Color.White);
        }
    }
}
