// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class Lerp_OffsetManager
    {
        public void ForceLerpToCOmplete() { }
        public bool IsLerpAlmostComplete() { return default; }
        public bool IsLerpComplete() { return default; }
        public void LerpOffScreen(bool p0, bool p1) { }
        public void LerpOnScreenToTargetPointZero(Vector2 p0) { }
        public void LerpToSpecificPoint(Vector2 p0) { }
        public Vector3 Offset;
        public void SetLerpSpeed(float p0) { }
        public void SetUpCustomLerp(Vector2 p0, Vector2 p1) { }
        public void UpdateLerp(float p0) { }
    }
}
