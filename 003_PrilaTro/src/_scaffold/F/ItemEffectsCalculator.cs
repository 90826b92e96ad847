// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class ItemEffectsCalculator
    {
        public static int ConvertAttackPointsToValueWithItems(int CurrentAttackValue) { return default; }
        public static void GetTotalPercentModifier() { }
        public static void SetAttackerElement(SmartObject p0) { }
        public static void SetAttackerItemIDArray(SmartObject p0) { }
        public static void SetDefenderEnemyElement(SmartObject p0) { }
    }
}
