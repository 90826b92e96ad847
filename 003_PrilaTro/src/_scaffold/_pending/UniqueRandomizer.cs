// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.

namespace PrilaTro
{
    public class UniqueRandomizer
    {
        public UniqueRandomizer(int p0, int p1) { }
        public int GetValue() { return default; }
    }
}
