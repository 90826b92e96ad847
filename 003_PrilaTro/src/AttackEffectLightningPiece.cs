/*
 * Animates one tile of a lightning chain. Each piece shows one of eight random 16x16 frames,
 * sometimes flipped vertically, and swaps to a new random frame and flip after a short random
 * delay. The owner builds pieces with a shared Random, calls UpdateLightningPieces every frame,
 * and draws each piece with its position in the chain so the pieces line up side by side.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
    {
    class AttackEffectLightningPiece : GameObject
        {
        private float TimeTilNextAnimationFrame;

        /// <summary>
        /// Either 1 or -1. It is multiplied into the Y draw scale, so -1 draws the frame upside
        /// down.
        /// </summary>
        private int verticalscale;

        public AttackEffectLightningPiece(Random Rnd)
            {
            DrawtoRectangle = true;

            SetRandomLightningRectangle(Rnd);

            SetNewFrameTime(Rnd);

            scale = 2;

            SetDrawOriginToCentre();
            }

        public void UpdateLightningPieces(float DeltaTime, Random Rnd)
            {
            TimeTilNextAnimationFrame -= DeltaTime;
            if (TimeTilNextAnimationFrame < 0)
                {
                SetRandomLightningRectangle(Rnd);

                SetNewFrameTime(Rnd);
                }

            }

        private void SetRandomLightningRectangle(Random Rnd)
            {
            int RandomNum;

            RandomNum = Rnd.Next(0, 2);
            if (RandomNum == 0)
                {
                verticalscale = 1;
                }
            else
                {
                verticalscale = -1;
                }


            RandomNum = Rnd.Next(0, 8);
            // Rnd.Next(0, 8) gives 0..7, so the source X is one of 864, 880, ... 976 in the row at
            // Y 16. For example, 3 gives 912.
            DrawRect = new Rectangle(864 + (16 * RandomNum), 16, 16, 16);
            }

        private void SetNewFrameTime(Random Rnd)
            {
            // Next(10, 50) yields 10..49, so the delay is 0.03 to 0.147 in DeltaTime units.
            TimeTilNextAnimationFrame = Rnd.Next(10, 50);
            TimeTilNextAnimationFrame *= .003f;
            }

        public void DrawLightningPiece(int Index, SpriteBatch pointblendbatch, SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Origin, Color AttackColour)
            {
            // Two passes draw at the same spot. First the tile one row above (Y 0) is tinted with
            // AttackColour through the blend batch, then the Y 16 tile is drawn untinted through
            // the point batch. Each Index step shifts 16 * scale = 32 along X.
            WorldOffsetDraw(pointblendbatch, SpriteSheet, Origin + new Vector2(16 * scale * Index, 0), new Vector2(scale, scale * verticalscale), 0, true, new Rectangle(DrawRect.Left, DrawRect.Top - 16, DrawRect.Width, DrawRect.Height), fAlpha, AttackColour);

            WorldOffsetDraw(pointspritebatch, SpriteSheet, Origin + new Vector2(16 * scale * Index, 0), new Vector2(scale, scale * verticalscale), 0, true, DrawRect, fAlpha, Color.White);
            }
        }
    }
