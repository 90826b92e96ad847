// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Metrics
{
    public static class player_levelups
    {
        public static void set_player_levelups(int p0, bool p1, string p2, string p3) { }
    }
}
