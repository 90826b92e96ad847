// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.

namespace PrilaTro
{
    public static class ExplosionEmitterGraphics
    {
        public enum TypeToUse
        {
            Standard,
        }
    }
}
