// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class Portait_TextStringController
    {
        public static string GetSecondStringString(BattleData p0) { return default; }
        public static string GetString(BattleData p0) { return default; }
        public static int PrimaryStringScaleMult;
        public static float ScaleMod;
        public static GameObject TextAlphaObject;
    }
}
