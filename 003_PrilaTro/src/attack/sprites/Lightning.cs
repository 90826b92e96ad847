/*
 * Lightning segment sprite that flickers by switching, at short random intervals, to a random one
 * of eight 16-pixel frames on one row of the sheet. Its draw origin sits at the left edge and
 * halfway up, so a segment placed at a point extends from there along its rotation; this is how
 * LightningAttackFx lays segments end to end. Draw renders a yellow layer from the row above, then
 * the current frame tinted with GetColour.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using PrilaTro;
using SmartN2D;


namespace PrilaTro.attack.sprites
{
    class Lightning : SimpleSprite
    {
        public Lightning()
        {
            

            // Shared by all instances and taken from GlobalInstances.RandomObject on the first
            // construction.
            if (Rnd == null)
                Rnd = GlobalInstances.RandomObject;
            DrawtoRectangle = true;
            this.SetRandomLightningRectangle();
            SetNewFrameTime();
            DrawOrigin = new Vector2(0f, this.DrawRect.Height*0.5f);
        }

        void SetRandomLightningRectangle()
        {
            // Sets verticalscale to 1 or -1 with equal chance, then picks a frame.
            int frame = Rnd.Next(0, 2);

            if (frame == 0)
            {
                verticalscale = 1;
            }
            else
            {
                verticalscale = -1;
            }

            frame = Rnd.Next(0, 8);
            // A frame index from 0 to 7 gives an X from 864 to 976 in steps of 16, on the row at Y
            // 16.
            DrawRect = new Rectangle(864 + 16 * (frame), 16, 16, 16);
        }

        void SetNewFrameTime()
        {
            // Next(10, 50) yields 10 to 49, so the next frame change comes after 0.03 to 0.147 s.
            TimeTilNextAnimationFrame = (float)(Rnd.Next(10, 50));
            TimeTilNextAnimationFrame *= 0.003f;
        }

        public override void Update(float DeltaTime)
        {
            TimeTilNextAnimationFrame -= DeltaTime;
            if (TimeTilNextAnimationFrame < 0)
            {
                SetRandomLightningRectangle();
                SetNewFrameTime();
            }
        }

        public override void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            System.Console.WriteLine(relativescale);
            // The yellow layer takes the frame 16 pixels above the current one, and the current
            // frame is drawn over it with GetColour.
            this.WorldOffsetDraw(SimpleSprite.mPointSpriteBatch,
                SimpleSprite.mSpriteSheets["SpriteSheet"],
                translate, new Vector2(relativescale), rotation, true,
                new Rectangle(this.DrawRect.Left, this.DrawRect.Top - 16, this.DrawRect.Width, this.DrawRect.Height), alpha, Color.Yellow);
            this.WorldOffsetDraw(SimpleSprite.mPointSpriteBatch,
                SimpleSprite.mSpriteSheets["SpriteSheet"],
                translate, new Vector2(relativescale), rotation, true,
                this.DrawRect, alpha, this.GetColour());
        }

        private float TimeTilNextAnimationFrame;
        private float verticalscale;
        private static System.Random Rnd;
    }
}
