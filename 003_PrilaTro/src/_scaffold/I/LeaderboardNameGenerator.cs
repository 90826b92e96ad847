// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class LeaderboardNameGenerator
    {
        public static string GetLeadetrboardname(int p0, int p1, bool p2) { return default; }
    }
}
