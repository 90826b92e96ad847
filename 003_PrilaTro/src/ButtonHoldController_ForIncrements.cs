/*
 * Turns a held button into increment pulses that come faster the longer it is held. The first held
 * frame fires at once, and each later pulse comes after a shorter wait, with release resetting
 * everything.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ButtonHoldController_ForIncrements
    {
        bool Held;
        float HoldTimer;

        int NumberOfIncrements;
        float DecrementorTimerValue; // Current time taken for descrementor to increment

        public bool UpdateIncrementalController(bool Held, float DeltaTime)
        {
            bool Result = false;
            if (Held) // can be used more than once per frame
            {
                // Both being zero only happens on the first held frame after a release or on a new
                // object, which makes that frame fire at once.
                if (this.HoldTimer == 0 && this.NumberOfIncrements == 0)
                {
                    Result = true;
                    this.NumberOfIncrements = 1;
                    this.DecrementorTimerValue = 0.4f;
                    this.HoldTimer = this.DecrementorTimerValue;
                }
                else
                {
                    this.HoldTimer -= DeltaTime;
                        if (this.HoldTimer < 0)
                        {
                            this.NumberOfIncrements++;
                            Result = true;
                            // Each wait shrinks by 20 percent: 0.4, 0.32, 0.256, 0.205, 0.164,
                            // 0.131, 0.105, then 0.1 seconds for every later pulse, because the
                            // clamp floors the timer. Any time left over past zero is discarded.
                            this.DecrementorTimerValue *= 0.8f;
                            this.HoldTimer = this.DecrementorTimerValue;
                            this.HoldTimer = MathHelper.Clamp(this.HoldTimer, 0.1f, 1f);
                        }
                }
            }
            else
            {
                this.HoldTimer = 0;
                this.DecrementorTimerValue = 0;
                this.NumberOfIncrements = 0;
            }
            return Result;
        }
    }


}
