// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class MiniTowerProgressRecorder
    {
        public static void ResetTower() { }
        public static void SetTowerResults(Hero p0) { }
    }
}
