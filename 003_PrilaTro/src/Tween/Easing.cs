namespace PrilaTro.Tween
{
    /// <summary>
    /// Easing curves in the time, begin, change, duration form: at time 0 they give Begin and at
    /// Duration they give Begin + Change.
    /// </summary>
    static class Easing
    {
        /// <summary>
        /// Pulls back past the start before moving to the end. Overshoot sets how far it pulls
        /// back; 1.70158 pulls back by about a tenth of the change.
        /// </summary>
        internal static float EaseInBack(float Time, float Begin, float Change, float Duration, float Overshoot = 1.70158f)
        {
            float t = Time / Duration;
            return Change * t * t * ((Overshoot + 1f) * t - Overshoot) + Begin;
        }

        /// <summary>
        /// Runs past the end and settles back onto it.
        /// </summary>
        internal static float EaseOutBack(float Time, float Begin, float Change, float Duration, float Overshoot = 1.70158f)
        {
            float t = Time / Duration - 1f;
            return Change * (t * t * ((Overshoot + 1f) * t + Overshoot) + 1f) + Begin;
        }
    }
}
