namespace PrilaTro
{
    public partial class Game1
    {
        /// <summary>
        /// Found during the splash (MigrationManager.PlayerMigrationCheck): this player's save
        /// predates the migration, so the migration screen comes before the menu.
        /// </summary>
        public bool needToMigratePlayer;
    }
}
