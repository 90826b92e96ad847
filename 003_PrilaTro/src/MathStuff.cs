using System;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    static class MathStuff
    {
        /// <summary>
        /// Whether Point falls inside a Width by Height box grown by Scale. With LocationIsCentre the
        /// box is centred on Location; otherwise Location is its top-left corner.
        /// </summary>
        internal static bool CheckPointCollision(bool LocationIsCentre, Vector2 Location, float Scale, float Width, float Height, Vector2 Point)
        {
            return CheckPointCollisionNonUniformScale(LocationIsCentre, Location, new Vector2(Scale), Width, Height, Point);
        }

        internal static bool CheckPointCollisionNonUniformScale(bool LocationIsCentre, Vector2 Location, Vector2 Scale, float Width, float Height, Vector2 Point)
        {
            float BoxWidth = Math.Abs(Width * Scale.X);
            float BoxHeight = Math.Abs(Height * Scale.Y);
            Vector2 TopLeft = Location;
            if (LocationIsCentre)
            {
                TopLeft -= new Vector2(BoxWidth, BoxHeight) * 0.5f;
            }
            return Point.X >= TopLeft.X && Point.X <= TopLeft.X + BoxWidth
                && Point.Y >= TopLeft.Y && Point.Y <= TopLeft.Y + BoxHeight;
        }

        /// <summary>
        /// Value as a percentage of Total: 75 of 150 gives 50.
        /// </summary>
        internal static float GetPercent(int Value, int Total)
        {
            return Value * 100f / Total;
        }

        /// <summary>
        /// The unit vector pointing along an angle in radians.
        /// </summary>
        internal static Vector2 GetRadianToVector(float Radians)
        {
            return new Vector2((float)Math.Cos(Radians), (float)Math.Sin(Radians));
        }

        /// <summary>
        /// Moves Value towards Target, speeding up for EaseInTime and slowing down for EaseOutTime,
        /// and lands on it once LerpTimer has counted up through both. Reset LerpTimer to 0 when
        /// the target changes; a timer already run out takes the value straight to the target.
        /// </summary>
        internal static void LerpFloat(float DeltaTime, float EaseInTime, float EaseOutTime, ref float LerpTimer, float Target, ref float Value)
        {
            float Fraction = StepFraction(DeltaTime, EaseInTime, EaseOutTime, ref LerpTimer);
            Value = Fraction >= 1f ? Target : Value + (Target - Value) * Fraction;
        }

        internal static void LerpVector(float DeltaTime, float EaseInTime, float EaseOutTime, ref float LerpTimer, Vector2 Target, ref Vector2 Value)
        {
            float Fraction = StepFraction(DeltaTime, EaseInTime, EaseOutTime, ref LerpTimer);
            Value = Fraction >= 1f ? Target : Value + (Target - Value) * Fraction;
        }

        internal static void LerpVector3(float DeltaTime, float EaseInTime, float EaseOutTime, ref float LerpTimer, Vector3 Target, ref Vector3 Value)
        {
            float Fraction = StepFraction(DeltaTime, EaseInTime, EaseOutTime, ref LerpTimer);
            Value = Fraction >= 1f ? Target : Value + (Target - Value) * Fraction;
        }

        /// <summary>
        /// Advances the timer and gives the part of the remaining distance to cover in this step,
        /// 1 once the time is up.
        /// </summary>
        static float StepFraction(float DeltaTime, float EaseInTime, float EaseOutTime, ref float LerpTimer)
        {
            float Before = EaseInOutProgress(LerpTimer, EaseInTime, EaseOutTime);
            LerpTimer += DeltaTime;
            float After = EaseInOutProgress(LerpTimer, EaseInTime, EaseOutTime);
            if (After >= 1f || Before >= 1f)
            {
                return 1f;
            }
            return (After - Before) / (1f - Before);
        }

        /// <summary>
        /// Share of the way covered after Time when the speed rises evenly for EaseInTime and falls
        /// evenly to a stop over EaseOutTime.
        /// </summary>
        static float EaseInOutProgress(float Time, float EaseInTime, float EaseOutTime)
        {
            float Total = EaseInTime + EaseOutTime;
            if (Time >= Total)
            {
                return 1f;
            }
            if (Time <= 0f)
            {
                return 0f;
            }
            if (Time <= EaseInTime)
            {
                return Time * Time / (EaseInTime * Total);
            }
            float Left = Total - Time;
            return 1f - Left * Left / (EaseOutTime * Total);
        }
    }
}
