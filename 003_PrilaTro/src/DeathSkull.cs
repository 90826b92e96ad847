using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// The skull that rises over a character who rolled a one and so lost the points of the turn.
    /// While it shows on an enemy's turn with the speed-up on (GameSpeedModifier), the whole game
    /// runs RoundOverDeltaTimeMultiplier times faster (Game1.Update scales DeltaTime).
    /// </summary>
    public class DeathSkull : GameObject
    {
        public static float RoundOverDeltaTimeMultiplier = 3f;
        public static bool SpeedUpAcvtive;

        float Timer;

        /// <summary>
        /// Seconds the skull shows.
        /// </summary>
        internal const float ShowTime = 1.5f;

        public DeathSkull()
        {
            DrawRect = new Rectangle(830, 33, 25, 23);
            SetDrawOriginToCentre();
            SetAlpha(false, 0, 0, 0);
        }

        internal void SpawnSkull(Vector2 Location)
        {
            vLocation = Location;
            Timer = ShowTime;
            bActive = true;
            SetAlpha(false, 0.2f, 0, 1);
        }

        public void UpdateSkull(float DeltaTime)
        {
            if (bActive)
            {
                Timer -= DeltaTime;
                vLocation.Y -= 40f * DeltaTime;
                if (Timer <= 0)
                {
                    bActive = false;
                    SetAlpha(true, 0.2f, fAlpha, 0);
                }
            }
            SpeedUpAcvtive = bActive && GameSpeedModifier.Feature_SpeedUpButtonEnabled && Game1.PlayerTakingTurn == false;
            UpdateColours(DeltaTime);
        }
    }
}
