/*
 * Fire ball particle built from two 5 by 5 sheet regions drawn at the same spot: an untinted base,
 * then an overlay tinted with GetColour.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.attack.sprites
{
    class FireballParticle : SimpleSprite
    {
        public FireballParticle()
            : base()
        {
            DrawtoRectangle = true;
            DrawRect = new Rectangle(841, 85, 5, 5);
            this.SetDrawOriginToCentre();
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            Rectangle temp = DrawRect;
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, DrawRect, alpha, Color.White);
            // The overlay region sits six rows above the base on the sheet and shares its size, so
            // both use the same origin and position.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, new Rectangle(841, 79, 5, 5), alpha, GetColour());
        }
    }
}
