// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using System;

namespace PrilaTro
{
    public static class GlobalInstances
    {
        public static Game1 GameInstance;
        public static Random RandomObject;
    }
}
