using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// A place a party portrait stands on, which slides (and rescales) to a new place. ScreenLocation
    /// is its resting place on screen; SetUpLerp slides it on to there or off from there, above or
    /// below the screen. A slide ends exactly on TargetLocation.
    /// </summary>
    public class PortaitObject : GameObject
    {
        public Vector2 ScreenLocation;
        public Vector2 TargetLocation;

        Vector2 StartLocation;
        float StartScale;
        float TargetScale;
        float Progress = 1f;
        const float SlidesPerSecond = 2f;

        public PortaitObject(Vector2 Location, float ScaleRef)
        {
            vLocation = Location;
            ScreenLocation = Location;
            TargetLocation = Location;
            scale = ScaleRef;
            TargetScale = ScaleRef;
        }

        public void LerpToSpecificPoint(Vector2 Target, float Scale)
        {
            StartLocation = vLocation;
            StartScale = scale;
            TargetLocation = Target;
            TargetScale = Scale;
            Progress = 0f;
        }

        /// <summary>
        /// Off screen is a screen's height above (OffTheTop) or below (OffTheBottom) the resting
        /// place. OnToScreen starts there and slides to the resting place; otherwise it slides from
        /// the resting place out to there.
        /// </summary>
        public void SetUpLerp(bool OffTheTop, bool OffTheBottom, bool OnToScreen)
        {
            Vector2 OffScreen = ScreenLocation;
            if (OffTheTop)
            {
                OffScreen.Y -= Game1.ReferenceScreenRes.Y;
            }
            else if (OffTheBottom)
            {
                OffScreen.Y += Game1.ReferenceScreenRes.Y;
            }

            vLocation = OnToScreen ? OffScreen : ScreenLocation;
            LerpToSpecificPoint(OnToScreen ? ScreenLocation : OffScreen, scale);
        }

        public void UpdateablePortraitObject(float DeltaTime)
        {
            UpdateColours(DeltaTime);
            if (Progress >= 1f)
            {
                return;
            }
            Progress += DeltaTime * SlidesPerSecond;
            if (Progress >= 1f)
            {
                Progress = 1f;
                vLocation = TargetLocation;
                scale = TargetScale;
                return;
            }
            float left = 1f - Progress;
            float eased = 1f - left * left;
            vLocation = Vector2.Lerp(StartLocation, TargetLocation, eased);
            scale = MathHelper.Lerp(StartScale, TargetScale, eased);
        }
    }
}
