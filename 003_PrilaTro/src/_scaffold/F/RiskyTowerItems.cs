// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class RiskyTowerItems
    {
        public static bool BlockActive;
        public static int BlockMultiplier;
        public static bool MonsterMissATurnActive;
        public static int MonsterMissAturnChancePercent;
    }
}
