// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public partial class Game1
    {
        public static string GetLevelName(int p0, WorldMapZone p1) { return default; }
    }
}
