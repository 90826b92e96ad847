// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class GetMonsterLocations
    {
        public static string GetMonsterLocationsAsString(int p0, out bool p1, Hero p2) { p1 = default; return default; }
    }
}
