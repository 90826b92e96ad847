/*
 * Reads and writes the save's version number as a double and keeps a float copy. Saving replaces
 * that copy with Game1.VersionNumber. Loading also passes it to the migration manager when
 * Game1.usingMigrationFeature is set.
 */
using System.IO;

namespace PrilaTro.SaveSystem
{
    class SavedVersionNumber
    {

        public static float VersionNumberFromSave;

        internal static void LoadVersionNumber(BinaryReader reader)
        {
            double VersionFromSaved = reader.ReadDouble();
            VersionNumberFromSave = (float)VersionFromSaved;

            if (Game1.usingMigrationFeature)
            {
                MigrationManager.MigrationManager.versionNumberFromSaveBeforeSaveCorrection = VersionNumberFromSave;
            }
        }

        internal static void SaveVersionNumber(BinaryWriter writer)
        {
            VersionNumberFromSave = Game1.VersionNumber;
            writer.Write((double)VersionNumberFromSave);
        }

    }
}
