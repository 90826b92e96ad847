// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.

namespace PrilaTro
{
    static class ClearScreenColour
    {
        public static void SetCOloursForDemonstrationScreen() { }
        public static void SetColourForSplash() { }
        public static void SetForPreviewScreen() { }
        public static void SetForQuests(ScrollingBackground p0) { }
        public static void SetUp() { }
        public static void UpdateColours(int p0 = default) { }
    }
}
