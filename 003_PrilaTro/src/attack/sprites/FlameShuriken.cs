/*
 * Flame shuriken drawn as two 9 by 9 layers at the same spot and rotation: the untinted DrawRect,
 * followed by a region tinted with GetColour.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PrilaTro.attack.sprites
{
    class FlameShuriken : SimpleSprite
    {
        public FlameShuriken()
            : base()
        {
            DrawtoRectangle = true;
            DrawRect = new Rectangle(850, 71, 9, 9);
            this.SetDrawOriginToCentre();
        }
        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            Rectangle temp = DrawRect;
            // Y scale is the absolute value, so a negative relativescale keeps its sign only on X;
            // there is no doubling here, unlike Spear or Axe.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale, Math.Abs(relativescale)), rotation, true, DrawRect, alpha, Color.White);
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale, Math.Abs(relativescale)), rotation, true, new Rectangle(877, 66, 9, 9), alpha, GetColour());
        }
    }
}
