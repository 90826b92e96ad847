namespace PrilaTro.MigrationManager
{
    /// <summary>
    /// The move of the players to the migrated online tables (Game1.usingMigrationFeature): a
    /// player whose save was written before Game1.migrationVersionNumber is shown the migration
    /// screen once, after which the save carries the new version.
    /// </summary>
    public static class MigrationManager
    {
        /// <summary>
        /// The version of the save as it was read, before loading stamps the current one on it.
        /// Zero when no save was read.
        /// </summary>
        public static float versionNumberFromSaveBeforeSaveCorrection;

        public static bool MigrationComplete;

        public static bool PlayerMigrationCheck(Player localplayer)
        {
            return versionNumberFromSaveBeforeSaveCorrection > 0 && versionNumberFromSaveBeforeSaveCorrection < Game1.migrationVersionNumber;
        }
    }
}
