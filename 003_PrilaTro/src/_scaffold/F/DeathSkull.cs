// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class DeathSkull
    {
        public static float RoundOverDeltaTimeMultiplier;
        public static bool SpeedUpAcvtive;
        public void UpdateSkull(float DeltaTime) { }
    }
}
