/*
 * Opens the RevengeBattles save file in the platform's isolated user store. Loading opens it for
 * reading only when it already exists, and saving creates it afresh. Each method nests the store,
 * the file stream and the reader or writer in using blocks, so they are disposed in reverse order
 * when each block exits.
 */
using Microsoft.Xna.Framework;
using System.IO;
using System.IO.IsolatedStorage;

namespace PrilaTro.SaveSystem
    {
    class SaveRevemgeBattles
        {
        public static float VersionNumberFromSave;

        private static string FileName = "RevengeBattles";

        internal static void LoadRevengeBattles()
            {
            using (IsolatedStorageFile SaveLocation = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
                {
                // Checking FileExists first means a run with no save skips the FileMode.Open call,
                // which would otherwise throw on a missing file.
                if (SaveLocation.FileExists(FileName))
                    {
                    using (IsolatedStorageFileStream SlideStoryStream = new IsolatedStorageFileStream(FileName, FileMode.Open, SaveLocation))
                        {
                        using (StreamReader sr = new StreamReader(SlideStoryStream))
                            {
                            }
                        }
                    }
                }
            }

        internal static void SaveRevengeSystem()
            {
            using (IsolatedStorageFile SaveLocation = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
                {
                // FileMode.Create truncates any existing RevengeBattles file before writing.
                using (IsolatedStorageFileStream SlideStoryStream = new IsolatedStorageFileStream(FileName, FileMode.Create, SaveLocation))
                    {
                    using (StreamWriter wr = new StreamWriter(SlideStoryStream))
                        {
                        }
                    }
                }

            }

        }
    }
