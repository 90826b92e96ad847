/*
 * Produces a decaying sine-wave camera offset. BeginCameraShake randomises phase, frequency and
 * strength, and UpdateCameraShake, called each frame, advances the phase and writes
 * CameraShakeOffset until the strength reaches zero.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    internal static class CameraShake
    {
        static float Earthquakemultiplier;
        static float EarthQuakeXTime;
        static float EarthQuakeYTime;
        static float EarthQuakeXSpeed;
        static float EarthQuakeYSpeed;
        static float EarthQuakeXMultiplier;
        static float EarthQuakeYMultiplier;
        public static Vector2 CameraShakeOffset;
        static float OscillationSpeedMultiplier;

        #region Earthquake

        public static float OscillateWithSin( float time, float speed )
        {
            float oscAmount = 0;
            // Speed acts as a frequency in cycles per unit of time, so time 0.25 at speed 1 gives
            // sin(π/2) = 1.
            oscAmount = (float)Math.Sin( time * 2f * 3.14159f * speed );
            return oscAmount;
        }

        static void StartCameraShake( ref float EarthQuakeTime, ref float EarthQuakeSPeed, ref float EarthQuakeMultiplier, Random Rnd )
        {
            // Start phase falls between 0.00 and 0.99, and frequency between 8.00 and 11.99,
            // because Random.Next excludes its upper bound.
            EarthQuakeTime = Rnd.Next( 0, 100 ) / 100.0f;
            EarthQuakeSPeed = Rnd.Next( 800, 1200 ) / 100.0f;
        }

        public static void BeginCameraShake( Random Rnd, float Scale, float LengthMultiplier, bool Vertical, bool Lateral = false, float SpeedMultiplier = 1f )
        {
            StartCameraShake( ref EarthQuakeXTime, ref EarthQuakeXSpeed, ref EarthQuakeXMultiplier, Rnd );
            StartCameraShake( ref EarthQuakeYTime, ref EarthQuakeYSpeed, ref EarthQuakeYMultiplier, Rnd );
            // The strength, 0.50 to 0.99 times Scale, is also the shake's remaining duration,
            // because each update subtracts DeltaTime from it.
            Earthquakemultiplier = Rnd.Next( 50, 100 ) / 100.0f;
            Earthquakemultiplier *= Scale;
            EarthQuakeXTime *= LengthMultiplier;
            EarthQuakeYTime *= LengthMultiplier;
            OscillationSpeedMultiplier = SpeedMultiplier;
        }

        public static void UpdateCameraShake( float DeltaTime )
        {
            if ( Earthquakemultiplier > 0.0f ) {
                Earthquakemultiplier -= DeltaTime;
                // Clamping to 0 makes the last frame write a zero offset, so the camera settles
                // back before updates stop changing it.
                Earthquakemultiplier = Math.Max( Earthquakemultiplier, 0 );
                EarthQuakeXTime += DeltaTime * OscillationSpeedMultiplier;
                EarthQuakeYTime += DeltaTime * OscillationSpeedMultiplier;
                float CamShakeXOffset = OscillateWithSin( EarthQuakeXTime, EarthQuakeXSpeed );
                float CamShakeYOffset = OscillateWithSin( EarthQuakeXTime, EarthQuakeYSpeed );
                Vector2 CamShake = new Vector2( CamShakeXOffset, CamShakeYOffset );
                // Amplitude scales with screen width: strength 0.75 at width 1280 gives an offset
                // of up to 9.6 pixels.
                CamShake *= Earthquakemultiplier * ( Game1.ScreenResolution.X / 100f );
                CameraShakeOffset = CamShake;
            }
        }

        #endregion

    }
}
