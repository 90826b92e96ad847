using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// Slides an offset from a start point to a target point, easing into the target. Screens add
    /// Offset to what they draw, so sliding it moves them on and off screen.
    /// </summary>
    public class Lerp_OffsetManager
    {
        public Vector2 Offset;

        Vector2 StartPoint;
        Vector2 TargetPoint;
        /// <summary>
        /// The points of the last slide on screen, which LerpOffScreen sends it back from.
        /// </summary>
        Vector2 OnScreenPoint;
        Vector2 OffScreenPoint;

        /// <summary>
        /// 0 at the start point, 1 at the target.
        /// </summary>
        float Progress = 1f;
        /// <summary>
        /// Slides per second: a speed of 2 takes half a second from start to target.
        /// </summary>
        float LerpSpeed = 1f;

        const float AlmostComplete = 0.9f;

        public void SetUpCustomLerp(Vector2 Start, Vector2 Target)
        {
            OffScreenPoint = Start;
            OnScreenPoint = Target;
            BeginLerp(Start, Target);
        }

        public void LerpOnScreenToTargetPointZero(Vector2 OffScreenStart)
        {
            SetUpCustomLerp(OffScreenStart, Vector2.Zero);
        }

        /// <summary>
        /// Slides from wherever the offset is now to the point given.
        /// </summary>
        public void LerpToSpecificPoint(Vector2 Target)
        {
            BeginLerp(Offset, Target);
        }

        /// <summary>
        /// Slides off screen after a slide on: back to where it came from, or on through the
        /// on-screen point the same distance again. FromOnScreenPoint starts the slide at the
        /// on-screen point rather than where the offset is now.
        /// </summary>
        public void LerpOffScreen(bool BackTheWayItCame, bool FromOnScreenPoint)
        {
            Vector2 Target = BackTheWayItCame ? OffScreenPoint : OnScreenPoint * 2f - OffScreenPoint;
            BeginLerp(FromOnScreenPoint ? OnScreenPoint : Offset, Target);
        }

        public void SetLerpSpeed(float Speed)
        {
            LerpSpeed = Speed;
        }

        public void ForceLerpToCOmplete()
        {
            Progress = 1f;
            Offset = TargetPoint;
        }

        public bool IsLerpComplete()
        {
            return Progress >= 1f;
        }

        public bool IsLerpAlmostComplete()
        {
            return Progress >= AlmostComplete;
        }

        public void UpdateLerp(float DeltaTime)
        {
            if (Progress >= 1f)
            {
                return;
            }
            Progress += DeltaTime * LerpSpeed;
            if (Progress >= 1f)
            {
                Progress = 1f;
                Offset = TargetPoint;
                return;
            }
            // Ease-out: the slide slows as it settles on the target.
            float left = 1f - Progress;
            Offset = Vector2.Lerp(StartPoint, TargetPoint, 1f - left * left);
        }

        void BeginLerp(Vector2 Start, Vector2 Target)
        {
            StartPoint = Start;
            TargetPoint = Target;
            Offset = Start;
            Progress = 0f;
        }
    }
}
