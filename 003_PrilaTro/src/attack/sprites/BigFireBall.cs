/*
 * Fire ball drawn as three layers from the shared sheet at the same position, scale and rotation:
 * a tinted layer, the untinted DrawRect, then another tinted layer.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.attack.sprites
{
    class BigFireBall : SimpleSprite
    {
        public BigFireBall()
            : base()
        {
            DrawtoRectangle = true;
            DrawRect = new Rectangle(835, 91, 16, 16);
            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            Rectangle temp = DrawRect;
            // Layers are issued in this order, and only the middle call ignores GetColour and uses
            // Color.White.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, new Rectangle(993, 16, 16, 16), alpha, GetColour());
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, DrawRect, alpha, Color.White);
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, new Rectangle(827 , 57, 16, 16), alpha, GetColour());
        }
    }
}
