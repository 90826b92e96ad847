/*
 * Shows a cycling mystery-loot picture that swaps to a different random item or monster sprite
 * every 0.3 seconds of updates, fitted into a square frame. A question-mark sprite is drawn over
 * it, and its colour keeps fading towards new random bright colours. Callers pass the frame size
 * and the item or monster choice to the constructor, then call UpdateDNALoot each frame and
 * DrawDNALootDrop to render.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PrilaTro
{
    class DNALoot : GameObject
    {
        GameObject QuestionMark;
        float Timer;
        public float TargetFrameSize;
        public bool IsItem;

        public DNALoot(float MaxWidthAndHeight, bool _IsItem)
        {
            IsItem = _IsItem;
            TargetFrameSize = MaxWidthAndHeight;
            QuestionMark = new GameObject();
            QuestionMark.DrawRect = MonsterPediaMonster.QuestionMarkRectangle;
            QuestionMark.SetDrawOriginToCentre();
            // Scales the question mark so its width equals the frame size, and its height follows
            // the sprite's proportions.
            QuestionMark.scale = MaxWidthAndHeight / QuestionMark.DrawRect.Width;
            Timer = 0;
        }

        void SetMonster()
        {
            Microsoft.Xna.Framework.Rectangle tempRect = DrawRect;

            // Keeps drawing random rectangles until one differs from the current picture, so each
            // swap visibly changes it; items come from indexes 0 to 49 and monsters from 1 to 99.
            while (tempRect == DrawRect)
            {
                if (IsItem)
                {
                    tempRect = ItemArray.itemsArray[Game1.Rnd.Next(0, 50)].DrawRect;
                }
                else
                {
                    tempRect = MonsterData.monstersdataobjects[Game1.Rnd.Next(1, 100)].DrawRectangle;
                }
            }

            DrawRect = tempRect;
            // Fits the sprite inside the square frame by the tighter axis: with a frame of 40 and
            // a 20 by 10 sprite, min(2, 4) gives scale 2, a 40 by 20 image.
            scale = Math.Min(TargetFrameSize / (float)DrawRect.Width, TargetFrameSize / (float)DrawRect.Height);
            SetDrawOriginToCentre();
        }

        public void UpdateDNALoot(float DeltaTime)
        {
            // A new random target colour is picked only once all three channels have reached the
            // current target, so each fade runs to completion before retargeting.
            if (QuestionMark.fRed == QuestionMark.fTargetRed && QuestionMark.fBlue == QuestionMark.fTargetBlue && QuestionMark.fGreen == QuestionMark.fTargetGreen)
            {
                Game1.GetRandomBrightColour(ref QuestionMark.fTargetRed, ref QuestionMark.fTargetGreen, ref QuestionMark.fTargetBlue, Game1.Rnd);
                QuestionMark.fColourTransitionTime = 0.3f;
            }

            QuestionMark.UpdateColours(DeltaTime);
            Timer += DeltaTime;

            if (Timer > 0.3f)
            {
                Timer = 0f;
                SetMonster();
            }
        }

        public void DrawDNALootDrop(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, float AlphaMultiplier, Texture2D DNA_Or_ItemTextureSheet)
        {
            Draw(pointspritebatch, DNA_Or_ItemTextureSheet, Offset, scale, 0, true, DrawRect, fAlpha * AlphaMultiplier, GetColour());
            QuestionMark.Draw(pointspritebatch, SpriteSheet, Offset, QuestionMark.scale, 0, true, QuestionMark.DrawRect, 0.6f * AlphaMultiplier, QuestionMark.GetColour());
        }
    }
}
