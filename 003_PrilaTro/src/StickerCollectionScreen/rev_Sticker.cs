/*
 * Represents one monster sticker in a set row. It takes its draw rectangle from the monster data
 * and a copy of the player's collected count, and owns a frame that draws the count. A reveal
 * transition can be started; while it runs, the update drives it. When the reveal completes, the
 * local count rises by one (from at least 0), the reveal is hidden, and the controller's static
 * ready flag is set so the next pending sticker can be set up. Drawing picks one of three looks
 * from the count.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro.StickerCollectionScreen
{
    class rev_Sticker:GameObject
    {
        public int MonsterArrayID;
        Rectangle BaseWhiteOutlineRectangle;
        int Index; //where it sits in the row
        public int CollectedNumber;
        rev_StickerFrame_SingleSticker stickerframe;
        rev_StickerTransitionMoment stickerreveal;
        bool ShowingStickerReveal;
        public rev_Sticker(int STickerID, Player localplayer, int _Index)
        {
            ShowingStickerReveal = false;
            MonsterArrayID = STickerID;
            Index = _Index;
            DrawRect = MonsterData.monstersdataobjects[STickerID].DrawRectangle;
            // The outline source sits directly left of the monster's rectangle with a one-pixel
            // gap. For example, a 32-wide rectangle at X 100 gives an outline starting at X 67.
            BaseWhiteOutlineRectangle = new Rectangle(DrawRect.X-DrawRect.Width-1, DrawRect.Y, DrawRect.Width, DrawRect.Height);
            
            SetDrawOriginToCentre();
            // The count is copied once at construction, so later changes to the player's data do
            // not reach this sticker; only a completed reveal changes it here.
            CollectedNumber = localplayer.MonsterStickersCollected[STickerID];


            stickerframe = new rev_StickerFrame_SingleSticker(CollectedNumber);
        }
        public void BeginNewStickerTransition()
        {
            
            stickerreveal = new rev_StickerTransitionMoment(this);
            ShowingStickerReveal = true;


        }

        public void SetPosition(float XPos, float HighestMonsterHeight)
        {
            vLocation = new Vector2(XPos, 0);
            stickerframe.SetPlacement(HighestMonsterHeight, new Vector2(DrawRect.Width, DrawRect.Height));
            
        }


        public bool UpdateSticker(float DeltaTime, Vector2 Offset)
        {
            bool  ReturnVal=false;
            // The transition updates only while it exists, is being shown and has not yet
            // completed.
            if (stickerreveal != null && ShowingStickerReveal && !stickerreveal.Complete)
            {
                stickerreveal.UpdateNewStickerTransition(DeltaTime, Offset);
                if (stickerreveal.Complete)
                {
                    // A negative count is raised to 0 first so that the increment lands on 1.
                    if (CollectedNumber < 0)
                    {
                        CollectedNumber = 0;
                    }
                    CollectedNumber++;

                    ReturnVal=true;
                    ShowingStickerReveal = false;

                    rev_NewStickersController.SetIsReadyForCheck = true;
                    // Clears Game1.CancelNextTapRelease as the reveal ends.
                    Game1.CancelNextTapRelease = false;
                }
            }

            stickerframe.UpdateSingleStickerFrame(DeltaTime, CollectedNumber);

            // Returns true only on the update in which the reveal finishes.
            return ReturnVal;
        }

        public void DrawSTicker(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, SpriteBatch pointspritebatchtoplayer)
        {
           
               
            stickerframe.DrawStickerFrame_SingleSticker(vLocation + Offset,pointspritebatch, SpriteSheet, GameFont, CollectedNumber);

            if (CollectedNumber<0)//which only happens during the animation, and is immedialty removed
            {
                // A negative count draws the outline image at 0.5 alpha instead of the monster.
                WorldOffsetDraw(pointspritebatch, SpriteSheet, vLocation + Offset, scale * Game1.ScreenRationReductionMultiplier.Y, 0, true, BaseWhiteOutlineRectangle, 0.5f, Color.White);

            }
            else if (CollectedNumber == 0)
            {
                // A count of exactly zero draws the monster rectangle at 30 percent of the current
                // alpha.
                WorldOffsetDraw(pointspritebatch, SpriteSheet, vLocation + Offset, scale * Game1.ScreenRationReductionMultiplier.Y, 0, true, DrawRect, fAlpha * 0.3f,Color.White);
            }
            else
            {
                WorldOffsetDraw(pointspritebatch, SpriteSheet, vLocation + Offset, scale * Game1.ScreenRationReductionMultiplier.Y, 0, true);
            }



            if (stickerreveal!=null &&  ShowingStickerReveal )
            {
                // The reveal is drawn through pointspritebatchtoplayer rather than the batch used
                // for the frame and the sticker.
                stickerreveal.DrawNewStickerTransition(pointspritebatchtoplayer, SpriteSheet, Offset,GameFont);
            }
        }


    }
}
