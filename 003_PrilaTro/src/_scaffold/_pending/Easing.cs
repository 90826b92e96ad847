// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.

namespace PrilaTro.Tween
{
    public static class Easing
    {
        public static float EaseInBack(float p0, float p1, float p2, float p3) { return default; }
        public static float EaseOutBack(float p0, float p1, float p2, float p3) { return default; }
    }
}
