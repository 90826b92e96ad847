/*
 * Produces a positional offset, SinOffset, for an object that idles for a random delay, plays a
 * random number of sine swings, then re-rolls the delay and count and idles again. Delay bounds
 * are given in tenths of a second and multiplied by 0.1 to get seconds. Counter is lowered inside
 * OscillateWithSinWithRandomTimer each time the wave finishes a full swing, and that method also
 * resets SinTimer. Once Counter drops below zero, the update method starts a new idle cycle. If
 * neither axis oscillates, the sine method is never called, so Counter never falls and the object
 * never returns to idle.
 */
using System;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class SinOscillatorWithRandomTimer
    {
        float  SinTimer,  SinRateX,  SinRateY,  SinValueY,  SinValueX;
        float StartTimer; float RanScale; int  StartMin, StartMax, ScaleMin, ScaleMax, Counter, CounterMin, CounterMax;
        Vector2 SinOffsetinternal;
        public Vector2 SinOffset;
        bool XOscilate, YOscillate;
        bool WaitedEnough;
        bool IsScaleRandom;
        public SinOscillatorWithRandomTimer(bool OscialateX, bool SocilateY, float XSpeed, float YSpeed, int startMin, int startMax, int counterMin, int counterMax)
        {
            CounterMin = counterMin; CounterMax = counterMax;
            // Random.Next excludes the upper bound, so counterMax itself is never chosen. Because
            // the swing loop runs while Counter is at least 0, a Counter of n gives n + 1 swings.
            Counter = Game1.Rnd.Next(counterMin, counterMax);
            StartMin = startMin;
            StartMax = startMax;
            StartTimer = Game1.Rnd.Next(startMin, startMax);
            // For example, startMin 10 and startMax 30 give a delay between 1.0 and 2.9 seconds.
            StartTimer *= 0.1f;
            SinTimer = 0;
            SinRateY =  YSpeed;
            SinRateX = XSpeed;
            SinValueX = 0;
            SinValueY = 0;
            XOscilate = OscialateX;
            YOscillate = SocilateY;
            WaitedEnough = false;
            IsScaleRandom = false;
            // The Y value of 1 is the resting state; the final offset maps it to 0.
            SinOffsetinternal = new Vector2(0, 1);
        }

        public void SetRandomOscilationScale(bool isScaleRandom, int scaleMin, int scaleMax)
        {
            IsScaleRandom = isScaleRandom;
            ScaleMin = scaleMin;
            ScaleMax = scaleMax;
            // Like the start delay, the scale is drawn in tenths: 5 to 15 gives 0.5 to 1.4.
            RanScale = Game1.Rnd.Next(scaleMin, scaleMax);
            RanScale *= 0.1f;
        }
        public void UpdateSinOscilationWithRandomTimer(float DeltaTime)
        {
            StartTimer -= DeltaTime;
            if (StartTimer<0)
            {
                WaitedEnough = true;
            }
            if (WaitedEnough)
            {
                if (Counter >=0)
                {
                    SinTimer +=  DeltaTime;
                    if (XOscilate)
                    {
                        SinValueX = this.OscillateWithSinWithRandomTimer(SinTimer, SinRateX);
                    }
                    if (YOscillate)
                    {
                        SinValueY = this.OscillateWithSinWithRandomTimer(SinTimer, SinRateY);
                    }
                    SinOffsetinternal = new Vector2(SinValueX, SinValueY);
                }
                else
                {
                    // Every swing has been used up, so the delay and count are drawn again from
                    // the stored bounds, and the offset is put back to rest.
                    StartTimer = Game1.Rnd.Next(StartMin, StartMax);
                    StartTimer *= 0.1f;
                    Counter = Game1.Rnd.Next(CounterMin, CounterMax);
                    WaitedEnough = false;
                    SinOffsetinternal = new Vector2(0, 1);
                }
            }
            // Y is reshaped as (sin − 1) × 5. At rest (1) it gives 0, and at the trough (−1) it
            // gives −10, so the object dips downward and returns. X is passed through unchanged.
            SinOffset = new Vector2(SinOffsetinternal.X, (SinOffsetinternal.Y-1)*5);
        }
        public float OscillateWithSinWithRandomTimer(float time, float speed)
        {
            speed = 0.3f;
            float Var = 1;
            // The angle is time × 2π × 0.3, so it lies between π/2 and 2.5π for times of about
            // 0.83 s to 4.17 s. Starting at π/2 means the sine starts and ends at 1, with no jump
            // from the resting value.
            double DoubleVar = (((double)time) * 2 * Math.PI * ((double)speed));
            double MinAngle = Math.PI/2;
            double MaxAngle = Math.PI*2.5;
            //  Use the time to insert into the Sine Wave
            if (DoubleVar > MinAngle && DoubleVar < MaxAngle)
            {
                if (IsScaleRandom)
                {
                    Var = (float)Math.Sin(DoubleVar);
                }
                else
                {
                    Var = (float)Math.Sin(DoubleVar);
                }
            }
            else if (DoubleVar > MaxAngle)
            {
                SinTimer = 0;
                Counter--;
            }

            // 'Return the result for adding to the object's current location
            return Var;
        }
    }
}
