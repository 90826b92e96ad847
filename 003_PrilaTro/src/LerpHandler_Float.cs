namespace PrilaTro
{
    /// <summary>
    /// Moves Value towards TargetValue over a set time, slowing as it arrives, and stops exactly on
    /// the target. Value and TargetValue may also be written directly; the lerp carries on from
    /// whatever they hold.
    /// </summary>
    public class LerpHandler_Float
    {
        public float Value;
        public float TargetValue;

        float LerpTime;
        float TimeElapsed;

        /// <summary>
        /// Starts a lerp to Target taking TimeToTake seconds. With SetToStartValue the value first
        /// jumps to StartValue; otherwise it sets off from where it is now.
        /// </summary>
        public void SetLerp(bool SetToStartValue, float Target, float StartValue, float TimeToTake)
        {
            if (SetToStartValue)
            {
                Value = StartValue;
            }
            TargetValue = Target;
            LerpTime = TimeToTake;
            TimeElapsed = 0f;
        }

        public void UpdateLerpHandler(float DeltaTime)
        {
            if (Value == TargetValue)
            {
                return;
            }

            float ProgressBefore = EasedProgress(TimeElapsed);
            TimeElapsed += DeltaTime;
            if (TimeElapsed >= LerpTime || ProgressBefore >= 1f)
            {
                Value = TargetValue;
                return;
            }

            // The part of the remaining gap that the eased curve covers in this step, so the value
            // follows the curve from wherever it now is.
            float ProgressAfter = EasedProgress(TimeElapsed);
            Value = TargetValue - (TargetValue - Value) * (1f - ProgressAfter) / (1f - ProgressBefore);
        }

        /// <summary>
        /// Ease-out: fast at first, slowing to a stop at the end of the time.
        /// </summary>
        float EasedProgress(float Time)
        {
            if (Time >= LerpTime)
            {
                return 1f;
            }
            float left = 1f - Time / LerpTime;
            return 1f - left * left;
        }
    }
}
