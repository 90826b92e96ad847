/*
 * Computes how far a bounded scroll value should move this frame. Between Min and Max the drag
 * passes through unchanged. Beyond those limits, a zone SpringWidth wide resists further dragging,
 * and with BounceBack the value springs back once the drag is released.
 */
using System;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class SpringDrag
    {
        internal static float UpdateSpringyDrag(bool DragActive, float DragThisFrame,float SpringWidth, float Min, float Max, float Current,bool BounceBack=true)
        {
            float springwidth = SpringWidth;
            if (!(Current <= Max && Current >= Min))
            {
                if (DragActive)
                {
                    // This branch resists only drags that push further out, meaning positive drags
                    // above Max and negative drags below Min. For example, with SpringWidth 100
                    // and Current at Max+25, a drag of 10 becomes 10×0.75 = 7.5.
                    if (((DragThisFrame >= 0 || Current <= Min) && (DragThisFrame <= 0 || Current >= Min)))
                    {
                        float diff = Current - Min;
                        if (Current > Max)
                        {
                            diff = Current - Max;
                        }
                        diff = Math.Abs(diff / springwidth);
                        diff = MathHelper.Clamp(diff, 0, 1);
                        diff = 1.0f - diff;
                        DragThisFrame *= diff;    
                    }
                }
                else
                {
                    // Without a drag, each call returns 35% of the overshoot, pointing back toward
                    // the range.
                    if (BounceBack)
                {
                if (Current > Max)
                {
                    DragThisFrame = -(Current - Max) * 0.35f;
                }
                else
                {
                    DragThisFrame = -(Current - Min) * 0.35f;                   
                }
                }
                }
            }
            // Above the range, the move stops exactly at Max+SpringWidth. Below the range, a move
            // past Min−SpringWidth is cancelled entirely.
            if ((Current + DragThisFrame) > (Max + SpringWidth))
            {
                DragThisFrame = (Max - Current) + SpringWidth;
            }
            else if((DragThisFrame + Current)<(Min- SpringWidth))
            {
                DragThisFrame = 0;
            }
            return DragThisFrame;
        }
    }
}
