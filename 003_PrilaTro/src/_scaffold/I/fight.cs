// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Metrics
{
    public static class fight
    {
        public static void SetFight(Player localplayer, Hero p1, SmartObject[] monsters, bool p3, bool p4) { }
    }
}
