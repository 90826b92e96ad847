// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.

namespace PrilaTro
{
    public class LerpHandler_Float
    {
        public void SetLerp(bool p0, float p1, float p2, float p3) { }
        public float TargetValue;
        public void UpdateLerpHandler(float p0) { }
        public float Value;
    }
}
