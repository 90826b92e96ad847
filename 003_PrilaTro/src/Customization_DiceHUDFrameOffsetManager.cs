/*
 * Slides a HUD frame between an onscreen rest position of zero and an offscreen position.
 * BeginLerp picks which end to head for and can snap the start point. UpdateLerp is then called
 * each frame to move Offset toward TargetHUDOffset through MathStuff.LerpVector, and
 * IsLerpComplete can be polled at any time. OffscreenYValue starts at (0, 200) and is replaced by
 * any vector given to SetCustomOffset, including ones with only an X part.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
    class Customization_DiceHUDFrameOffsetManager
    {
        bool DiceTransitionActive;

        Vector2 OffscreenYValue = new Vector2(0, 200);
        public Vector2 TargetHUDOffset;

        public Vector2 Offset;

        float LerpTimer;
        public float LerpSpeedMultiplier;

        public Customization_DiceHUDFrameOffsetManager()
        {
            TargetHUDOffset = OffscreenYValue;

            Offset = TargetHUDOffset;

            LerpSpeedMultiplier = 1;
        }
        public void SetUpForSelectableDice()
        {
            SetCustomOffset(new Vector2(0, -530));
        }

        public void SetUpForSelectableDice_Hero()
        {
            SetCustomOffset(new Vector2(-200, 0));//NegX
        }

        /// <summary>
        /// Replaces the offscreen position and snaps both the target and the current offset to it,
        /// so the frame starts hidden with no lerp running.
        /// </summary>
        public void SetCustomOffset(Vector2 TGTOffset)
        {
            OffscreenYValue = TGTOffset;

            TargetHUDOffset = OffscreenYValue;

            Offset = TargetHUDOffset;
        }

        internal void BeginLerp(bool LerpOffscreen, bool ForceToLerpStartPoint)
        {
            // In both branches LerpTimer is reset only when the target actually changes, so
            // repeated calls toward the same end don't restart a lerp already under way.
            if (LerpOffscreen)
            {
                //Target Dice Off Screen
                if (TargetHUDOffset != OffscreenYValue)
                {
                    TargetHUDOffset = OffscreenYValue;
                    LerpTimer = 0;
                }

                if (ForceToLerpStartPoint)
                    Offset = Vector2.Zero;
            }
            else
            {
                //Target Dice Onscreen
                if (TargetHUDOffset != Vector2.Zero)
                {
                    LerpTimer = 0;
                    TargetHUDOffset = Vector2.Zero;
                }

                if (ForceToLerpStartPoint)
                    Offset = OffscreenYValue;
            }
        }

        public bool IsLerpComplete()
        {
            bool Complete = true;

            if (TargetHUDOffset != Offset)
                Complete = false;

            return Complete;
        }

        /// <summary>
        /// Returns true only in the call where Offset reaches the target. Later calls return false
        /// because nothing moves, so IsLerpComplete is the lasting check.
        /// </summary>
        internal bool UpdateLerp(float DeltaTime)
        {
            bool Complete = false;

            if (TargetHUDOffset != Offset)
            {
                MathStuff.LerpVector(DeltaTime * LerpSpeedMultiplier, 0.5f, 0.5f, ref LerpTimer, TargetHUDOffset, ref Offset);

                if (TargetHUDOffset == Offset)
                    Complete = true;
            }

            return Complete;
        }
    }
}
