/*
 * Animates a displayed number toward an integer target at a constant rate, so a change of any size
 * takes the same TimeForTransition seconds. SetBasicNumberAndTarget must run first to set the
 * starting value and the duration. Later changes go through AddOrRemoveValue or SetNewValue, and
 * UpdateNumberLerp, called each frame, moves CurrentTransitioningValue, the value meant for
 * display.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    [Serializable]
    class NumberLerp
    {
        public int CurrentTargetValue_DoNotDraw;

        float CountDownSpeedForValue;
        public float CurrentTransitioningValue;
        float ValueAtLastSet;
        float TimeForTransition;

        public void SetBasicNumberAndTarget(int BaseValue, float TransitionTime)
        {
            CurrentTargetValue_DoNotDraw = BaseValue;
            ValueAtLastSet = BaseValue;
            CurrentTransitioningValue = BaseValue;
            TimeForTransition = TransitionTime;
        }


        public void AddOrRemoveValue(int NumberToAddOrRemove_NegativeToRemove)
        {
            CurrentTargetValue_DoNotDraw += NumberToAddOrRemove_NegativeToRemove;
            SetLerpSpeed();
        }
        public void SetNewValue(int NewTargetValue)
        {
            CurrentTargetValue_DoNotDraw = NewTargetValue;
            SetLerpSpeed();
        }

        /// <summary>
        /// Speed is measured from the value currently shown, so a change made mid-transition
        /// restarts the timing from there: shown 10, target 50 and time 2 give 20 per second.
        /// </summary>
        void SetLerpSpeed()
        {
            float dif = CurrentTransitioningValue - CurrentTargetValue_DoNotDraw;

            ValueAtLastSet = CurrentTransitioningValue;

            CountDownSpeedForValue = -(dif / TimeForTransition);
        }

        public bool UpdateNumberLerp(float DeltaTime)
        {
            bool somethingChanged = false;
            if (CurrentTransitioningValue != CurrentTargetValue_DoNotDraw)
            {

                bool NumberDecreasesToTarget = true;

                // The truncated integer part is compared after the step, so the result reports
                // only changes to the whole number.
                int OldRoundedNumber = (int)CurrentTransitioningValue;

                if (CurrentTransitioningValue < CurrentTargetValue_DoNotDraw)
                {
                    NumberDecreasesToTarget = false;
                }

                CurrentTransitioningValue += CountDownSpeedForValue * DeltaTime;

                // Any overshoot is clamped to the exact target, which lets LerpComplete's exact
                // comparison succeed.
                if (NumberDecreasesToTarget && CurrentTransitioningValue < CurrentTargetValue_DoNotDraw) CurrentTransitioningValue = CurrentTargetValue_DoNotDraw;
                else if (!NumberDecreasesToTarget && CurrentTransitioningValue > CurrentTargetValue_DoNotDraw) CurrentTransitioningValue = CurrentTargetValue_DoNotDraw;

                if (OldRoundedNumber != (int)CurrentTransitioningValue) somethingChanged = true;
            }

            return somethingChanged;
        }

        public bool LerpComplete()
        {
            bool complete = false;

            if (CurrentTargetValue_DoNotDraw == CurrentTransitioningValue) complete = true;

            return complete;
        }
    }
}
