/*
 * Fireball projectile sprite built on a 16-by-16 frame and drawn as three layers at the same
 * position, scale and rotation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using PrilaTro;
using SmartN2D;

namespace PrilaTro.attack.sprites
{
    class FireBall : SimpleSprite
    {

        public FireBall()
        {

         
            DrawtoRectangle = true;
            DrawRect = new Rectangle(1008, 0, 16, 16);
            SetDrawOriginToCentre();

        }

        public override void Draw(Vector2 translate, float relativescale,float rotation,float alpha)
        {
            // The first layer uses the frame 15 pixels left of DrawRect and 16 pixels down, tinted
            // with GetColour. The second is DrawRect itself in white. The last is a fixed frame at
            // 876,48, tinted again with GetColour.
            this.WorldOffsetDraw(SimpleSprite.mPointSpriteBatch,
                SimpleSprite.mSpriteSheets["SpriteSheet"],
                translate, new Vector2(relativescale), rotation, true,
                new Rectangle(this.DrawRect.Left - 15, this.DrawRect.Top + 16, this.DrawRect.Width, this.DrawRect.Height), alpha, this.GetColour());
            this.WorldOffsetDraw(SimpleSprite.mPointSpriteBatch,
                SimpleSprite.mSpriteSheets["SpriteSheet"],
                translate, new Vector2(relativescale), rotation, true,
                this.DrawRect, alpha, Color.White);
            this.WorldOffsetDraw(SimpleSprite.mPointSpriteBatch,
                SimpleSprite.mSpriteSheets["SpriteSheet"],
                translate, new Vector2(relativescale), rotation, true,
                new Rectangle(876, 48, 16, 16), alpha, this.GetColour());
        }
    }
}
