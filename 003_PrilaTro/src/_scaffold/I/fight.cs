// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Metrics
{
    public static class fight
    {
        public static void SetFight(Player p0, Hero p1, SmartObject[] p2, bool p3, bool p4) { }
    }
}
