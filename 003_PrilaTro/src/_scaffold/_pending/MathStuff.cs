// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public static class MathStuff
    {
        public static bool CheckPointCollision(bool p0, Vector2 p1, float p2 = default, float p3 = default, float p4 = default, Vector2 p5 = default) { return default; }
        public static bool CheckPointCollisionNonUniformScale(bool p0, Vector2 p1, Vector2 p2, int p3, int p4, Vector2 p5) { return default; }
        public static float GetPercent(int p0, int p1) { return default; }
        public static Vector2 GetRadianToVector(float p0) { return default; }
        public static void LerpFloat(float p0, float p1, float p2, ref float p3, float p4, ref float p5) { }
        public static void LerpVector(float p0, float p1, float p2, ref float p3, Vector2 p4, ref Vector2 p5) { }
        public static void LerpVector3(float p0, float p1, float p2, ref float p3, Vector3 p4, ref Vector3 p5) { }
    }
}
