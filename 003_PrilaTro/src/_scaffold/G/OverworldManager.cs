// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Overworld
{
    static class OverworldManager
    {
        public static bool CancelReleaseTaps;
        public static bool ForceResetHintData;
        public static bool ForceResetHintDataFromUIBar;
        public static OverWorldHintManager overworldhintmanager;
    }
}
