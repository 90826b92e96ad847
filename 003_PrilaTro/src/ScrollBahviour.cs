/*
 * Turns per-frame drag distances into a scroll Offset with momentum and soft ends. While a drag is
 * on, UpdateScrollBehaviour applies the drag through ApplyValue and keeps it as the velocity.
 * After release, the velocity decays by friction each frame and keeps moving the Offset until it
 * falls below 1 or a new touch stops it. ApplyValue scales movement down near ScrollStart and
 * ScrollEnd with GetValueFromFallOff.
 */
using System;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class ScrollBahviour
    {
        public Vector2 Offset;
        Vector2 Velocity;

        public bool ScrollingIsActive;

        private float Friction = 0.95f;

        Vector2 ScrollStart;
        Vector2 ScrollEnd;
        Vector2 FallOffDistance;

        bool RestrictToVertical = true;
        bool RestrictToHorizontal = true;

        public ScrollBahviour(bool restrictToHorizontal, bool restrictToVertical, Vector2 scrollstart, Vector2 scrollEnd, Vector2 falloff)
        {
            FallOffDistance = falloff;

            ScrollStart = scrollstart;
            ScrollEnd = scrollEnd;

            RestrictToVertical = restrictToVertical;
            RestrictToHorizontal = restrictToHorizontal;
            // Asking to restrict both axes is treated as no restriction, so both axes scroll, just
            // as when passing false twice.
            if (RestrictToHorizontal && RestrictToVertical)
            {
                RestrictToVertical = false;
                RestrictToHorizontal = false;
            }
        }

        public void UpdateScrollBehaviour(bool DragActive, Vector2 DragDistance, Vector2[] MultitouchTapArray, float DeltaTime)
        {
            if (ScrollingIsActive == false)
            {
                if (DragActive == true)
                {
                    ScrollingIsActive = true;
                }
            }

            if (ScrollingIsActive == true)
            {
                if (DragActive == true)
                {
                    ApplyValue(DragDistance);
                    // Under an axis restriction only that axis's velocity is updated; the other
                    // component keeps whatever it held.
                    if (RestrictToVertical)
                    {
                        Velocity.Y = DragDistance.Y;
                    }
                    else
                    if (RestrictToHorizontal)
                    {
                        Velocity.X = DragDistance.X;
                    }
                    else
                    {
                        Velocity = DragDistance;
                    }
                }
                else
                {
                    if (Velocity != Vector2.Zero)
                    {
                        bool TouchActive = false;
                        // A touch slot with negative X is taken as empty. Any slot at X 0 or above
                        // counts as a finger down.
                        for (int f = 0; f < MultitouchTapArray.Length; f++)
                        {
                            if (MultitouchTapArray[f].X >= 0)
                            {
                                TouchActive = true;
                            }
                        }

                        if (TouchActive == false)
                        {

                            // Scales the 0.95 friction by frame time. At 60 fps (DeltaTime about
                            // 0.0167) the factor is about 1.011 * 0.95 = 0.96. At 30 fps it
                            // reaches about 1.92, which is not below 1, so the plain 0.95 is used
                            // instead.
                            float DeltaFriction = DeltaTime * 60.66666f;
                            DeltaFriction *= Friction;
                            if (DeltaFriction < 1)
                            {
                                Velocity *= DeltaFriction;

                            }
                            else
                            {
                                Velocity *= Friction;
                            }

                            float VelocityTolerance = 1;

                            if (Math.Abs(Velocity.X) < VelocityTolerance
                                && Math.Abs(Velocity.Y) < VelocityTolerance)
                            {
                                Velocity = Vector2.Zero;
                            }

                            ApplyValue(Velocity);
                        }
                        else
                        {
                            // A finger down without a drag ends the glide at once and makes
                            // scrolling inactive until the next drag.
                            Velocity = Vector2.Zero;
                            ScrollingIsActive = false;
                        }
                    }
                }
            }
        }

        private void ApplyValue(Vector2 DragDistance)
        {

            // With no axis limit both Y and X are moved here.
            if (RestrictToVertical || (RestrictToHorizontal == false && RestrictToVertical == false))
            {
                // Near the start, moving towards it is damped. Example: ScrollStart.Y 0, fall-off
                // 100, Offset.Y 50, drag -10. The factor is (0 - 50) / 100 = -0.5, the force is 5,
                // and Offset.Y moves to 45 rather than 40. At Offset.Y 0 the factor is 0.
                if (Offset.Y < ScrollStart.Y + FallOffDistance.Y && DragDistance.Y < 0)
                {
                    Offset.Y -= GetValueFromFallOff(DragDistance.Y, ScrollStart.Y - Offset.Y, FallOffDistance.Y);
                }
                else if (Offset.Y > ScrollEnd.Y - FallOffDistance.Y && DragDistance.Y > 0)
                {
                    // Mirror case at the end. Example: ScrollEnd.Y 500, fall-off 100, Offset.Y
                    // 450, drag +10. The factor is 50 / 100 = 0.5, so Offset.Y becomes 455.
                    Offset.Y += GetValueFromFallOff(DragDistance.Y, ScrollEnd.Y - Offset.Y, FallOffDistance.Y);
                }
                else
                {
                    Offset.Y += DragDistance.Y;
                }
            }
            if (RestrictToHorizontal || (RestrictToHorizontal == false && RestrictToVertical == false))
            {
                if (Offset.X < ScrollStart.X + FallOffDistance.X && DragDistance.X < 0)
                {
                    Offset.X -= GetValueFromFallOff(DragDistance.X, ScrollStart.X - Offset.X, FallOffDistance.X);
                }
                else if (Offset.X > ScrollEnd.X - FallOffDistance.X && DragDistance.X > 0)
                {
                    Offset.X += GetValueFromFallOff(DragDistance.X, ScrollEnd.X - Offset.X, FallOffDistance.X);
                }
                else
                {
                    Offset.X += DragDistance.X;
                }
            }


            // X is then hard-clamped to the range from ScrollStart.X to ScrollEnd.X; Y gets no
            // such clamp.
            if (Offset.X < ScrollStart.X)
            {
                Offset.X = ScrollStart.X;
            }
            else if (Offset.X > ScrollEnd.X)
            {
                Offset.X = ScrollEnd.X;
            }
        }

        private float GetValueFromFallOff(float Force, float PoisitionTowardsFallOff, float FallOffWidth_FromZero)
        {
            // Ratio of the distance to the edge over the fall-off width. Multiplying the force by
            // it shrinks movement to nothing as the Offset reaches the edge.
            float FallOffValue = PoisitionTowardsFallOff / FallOffWidth_FromZero;

            Force *= FallOffValue;

            return Force;
        }
    }
}
