// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.MigrationManager
{
    public static class MigrationManager
    {
        public static bool MigrationComplete;
        public static bool PlayerMigrationCheck(Player localplayer) { return default; }
        public static float versionNumberFromSaveBeforeSaveCorrection;
    }
}
