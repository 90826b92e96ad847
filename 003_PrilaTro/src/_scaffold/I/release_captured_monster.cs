// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Metrics
{
    public static class release_captured_monster
    {
        public static void Set_release_captured_monster(Player p0, string p1, int p2, int p3, int p4, int p5, int p6) { }
    }
}
