/*
 * Loads a saved player by reading a version number first and then handing the rest of the data to
 * the loader class that matches it. There are two entry points. One decompresses a gzip stream it
 * is given. The other opens the main isolated-storage file, or its isolated-storage backup; if
 * that fails it retries from an uncompressed backup file in the app's private Android directory,
 * and shows an error overlay if that also fails. SavedVersionNumber is shared state:
 * LoadVersionNumber must run before any dispatch so the branches can read VersionNumberFromSave.
 * Afterwards, when that value differs from Game1.VersionNumber, it is overwritten and
 * SaveLoad.SaveScores is called. Both load entry points run under one static lock.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.IO.IsolatedStorage;
using Android.Util;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace PrilaTro.SaveSystem
{
    class SaveSelectionHandler
    {
        /// <summary>
        /// Shared by both LoadForCorrectDataSystem overloads, so two locked loads cannot interleave
        /// their use of the static SavedVersionNumber and the player being filled.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// The stream must start at the gzip data. Disposing the GZipStream also closes the passed
        /// stream, because this constructor does not leave it open.
        /// </summary>
        public static void LoadForCorrectDataSystem(Player localplayer, Stream stream, bool calledFromCloudSave = false)
        {
            lock (_lock)
            {
                using (GZipStream gzip = new GZipStream(stream, CompressionMode.Decompress))
                using (BinaryReader reader = new BinaryReader(gzip))
                {
                    // Must come first: it sets VersionNumberFromSave for the branches below and
                    // leaves the reader just past the version, where each loader expects to start.
                    SavedVersionNumber.LoadVersionNumber(reader);

                    // Two numbering schemes share this one value. Small decimal versions around
                    // 1.x are matched by ranges, and anything below 100 that falls past them goes
                    // to LoadVersion1_1_5.
                    if (SavedVersionNumber.VersionNumberFromSave >= 1 && SavedVersionNumber.VersionNumberFromSave < 1.105f)
                    {
                        SaveVersion_0_5.LoadVersion_0_5(localplayer, reader, calledFromCloudSave);
                    }
                    else if (SavedVersionNumber.VersionNumberFromSave > 1.105f && SavedVersionNumber.VersionNumberFromSave < 1.12)
                    {
                        SaveVersion_1_11.LoadVersion_1_11(localplayer, reader, calledFromCloudSave);
                    }
                    else if (SavedVersionNumber.VersionNumberFromSave < 1.135)
                    {
                        SaveVersion1_1_3.LoadVersion_1_13(localplayer, reader, calledFromCloudSave);
                    }
                    else if (SavedVersionNumber.VersionNumberFromSave < 1.145f)
                    {
                        SaveVersion1_1_4.LoadVersion_1_14(localplayer, reader, calledFromCloudSave);
                    }
                    else if (SavedVersionNumber.VersionNumberFromSave < 100f)
                    {
                        SaveVersion1_1_5.LoadVersion1_1_5(localplayer, reader, calledFromCloudSave);
                    }
                    else if (Math.Round(SavedVersionNumber.VersionNumberFromSave) < 1150)
                    {
                        SaveVersion__114.LoadVersion114(localplayer, reader, calledFromCloudSave);
                    }
                    else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1150)
                    {
                        SaveVersion__115.LoadVersion115(localplayer, reader, calledFromCloudSave);
                    }
                    else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1151)
                    {
                        SaveVersion__1151.LoadVersion1151(localplayer, reader, calledFromCloudSave);
                    }
                    else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1152)
                    {
                        SaveVersion__1152.LoadVersion1152(localplayer, reader, calledFromCloudSave);
                    }
                    else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1153)
                    {
                        Save_1153.LoadVersion1153(localplayer, reader, calledFromCloudSave);
                    }
                    else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1154)
                    {
                        Save_1154.LoadVersion1154(localplayer, reader, calledFromCloudSave);
                    }
                    else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1155) {
                        Save_1155.LoadVersion1155(localplayer, reader, calledFromCloudSave);
                    }
                    else{
                        // Any rounded build number above 1155 lands here.
                        Save_1156.LoadVersion1156(localplayer, reader, calledFromCloudSave);
                    }

                    // Saves from before build 1157 get an extra revalidation pass after loading.
                    // The small 1.x versions are below 1157 too, so they always get it.
                    if (SavedVersionNumber.VersionNumberFromSave < 1157) {
                        Player.ForceRevallidate(localplayer);
                    }
                } //end using
            }
        }
                                          
        /// <summary>
        /// Stamps the running version into SavedVersionNumber and calls SaveLoad.SaveScores only
        /// when the loaded version differs. Once stamped, a second call finds the two equal and
        /// does nothing.
        /// </summary>
        public static void UpdateSaveFile(Player localplayer)
        {
            if (!SavedVersionNumber.VersionNumberFromSave.Equals(Game1.VersionNumber)) { 
                SavedVersionNumber.VersionNumberFromSave = Game1.VersionNumber;
                SaveLoad.SaveScores(localplayer);
            }
        }

        #region load from physical device only

        /// <summary>
        /// Reads the backup file kept in the app's private Android directory. Unlike the
        /// isolated-storage files, this file is not gzip-compressed. A missing directory or file is
        /// created empty, so the read then fails and the caller shows the overlay.
        /// </summary>
        public static void LoadAndroidPhysicalBackupFile(Player localplayer, bool fromCloud)
        {         
            // On Android, GetDir returns the app-private directory with this name and creates it
            // if needed; the existence check below covers a directory that is still missing.
            Java.IO.File dir = Microsoft.Xna.Framework.Game.Activity.ApplicationContext.GetDir("TDDSaveData",  Android.Content.FileCreationMode.Private);
            if (dir != null)
            {
                if (!dir.Exists())
                {
                    try
                    {
                        dir.Mkdirs();
                        Console.WriteLine("---Directory not found WHILE ATTEMPTING TO LOAD. Creating new directory...---");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("ERROR TRYING TO CREATE DIRECTORY: MESSAGE: "+ ex.Message);
                    }
                }
            }

            Java.IO.File saveFile = new Java.IO.File(System.IO.Path.Combine(dir.CanonicalPath, "AndroidSave.txt"));
            if (saveFile != null)
            {
                if (!saveFile.Exists())
                {
                    try
                    {
                        saveFile.CreateNewFile();
                        Console.WriteLine("---Backup Save File not found WHILE ATTEMPTING TO LOAD. Creating new Backup Save File...---");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("ERROR TRYING TO CREATE SAVE FILE: MESSAGE: " + ex.Message);
                    }
                }
            }

            if (saveFile != null)
            {
                if (saveFile.Exists())
                {
                    // The whole file is copied into memory before any parsing starts.
                    using (Java.IO.FileInputStream fis = new Java.IO.FileInputStream(saveFile))
                    {
                        using (Java.IO.ByteArrayOutputStream bos = new Java.IO.ByteArrayOutputStream())
                        {
                            using (MemoryStream memStream = new MemoryStream())
                            {
                                try
                                {
                                    using (BinaryWriter writer = new BinaryWriter(memStream))
                                    {
                                        Console.WriteLine("Bytes available: " + fis.Available());
                                        // Java's single-byte Read returns 0 to 255, or -1 at end
                                        // of file, so every value written fits Convert.ToByte.
                                        int b = 0;
                                        while ((b = fis.Read()) != -1)
                                        {
                                            writer.Write(Convert.ToByte(b));
                                        }
                                        // Rewind so the reader starts at the first byte; without
                                        // this it would sit at the end and the first read would
                                        // throw.
                                        memStream.Seek(0, SeekOrigin.Begin);

                                        try
                                        {
                                            using (BinaryReader reader = new BinaryReader(memStream))
                                            {
                                                // Load errors are logged here and rethrown, so the
                                                // caller shows the overlay for a corrupt backup.
                                                try
                                                {
                                                    SavedVersionNumber.LoadVersionNumber(reader);
                                                    // Unlike the isolated-storage path, neither
                                                    // revalidation nor the static-variable check runs
                                                    // after this load.
                                                    LoadPhysicalDeviceVersion(localplayer, reader, fromCloud); 
                                                }
                                                catch (Exception ex)
                                                {
                                                    Console.WriteLine("ERROR TRYING TO LOAD USING LOAD FUNCTIONS: MESSAGE: " + ex.Message);
                                                    throw;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("COULDNT OPEN BINARY READER WTF: MESSAGE: "+ ex.Message);
                                            throw;
                                        }
                                    } //end binary writer
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("ERROR TRYING TO GET DATA FROM ANDROID FILE: MESSAGE: " + ex.Message);
                                    throw;
                                }
                            } //end memory STram
                        } //end byte array outputstream
                    }
                }

            }
           
        }

        /// <summary>
        /// Dispatches on the VersionNumberFromSave that was already read; the reader must sit just
        /// past the version number, and both callers ensure this by calling LoadVersionNumber
        /// first. The branch order is the same as in the stream overload, except that the two
        /// oldest loaders get no fromCloud argument and the value 1.105 belongs to
        /// LoadVersion_1_11.
        /// </summary>
        public static void LoadPhysicalDeviceVersion(Player localplayer, BinaryReader reader, bool fromCloud = false)
        {
            if (SavedVersionNumber.VersionNumberFromSave >= 1 && SavedVersionNumber.VersionNumberFromSave < 1.105f)
            {
                SaveVersion_0_5.LoadVersion_0_5(localplayer, reader);
            }
            else if (SavedVersionNumber.VersionNumberFromSave >= 1.105f && SavedVersionNumber.VersionNumberFromSave < 1.12f)
            {
                SaveVersion_1_11.LoadVersion_1_11(localplayer, reader);
            }
            else if (SavedVersionNumber.VersionNumberFromSave >= 1.12f && SavedVersionNumber.VersionNumberFromSave < 1.135f)
            {
                SaveVersion1_1_3.LoadVersion_1_13(localplayer, reader, fromCloud);
            }
            else if (SavedVersionNumber.VersionNumberFromSave < 1.145f)
            {
                SaveVersion1_1_4.LoadVersion_1_14(localplayer, reader, fromCloud);
            }
            else if (SavedVersionNumber.VersionNumberFromSave < 100f)
            {
                SaveVersion1_1_5.LoadVersion1_1_5(localplayer, reader, fromCloud);
            }
            else if (Math.Round(SavedVersionNumber.VersionNumberFromSave) < 1150)
            {
                SaveVersion__114.LoadVersion114(localplayer, reader, fromCloud);
            }else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1150) {
                SaveVersion__115.LoadVersion115(localplayer, reader, fromCloud);
            }
            else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1151) {
                SaveVersion__1151.LoadVersion1151(localplayer, reader, fromCloud);
            }
            else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1152)
            {
                SaveVersion__1152.LoadVersion1152(localplayer, reader, fromCloud);
            }
            else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1153) {
                Save_1153.LoadVersion1153(localplayer, reader, fromCloud);
            }
            else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1154) {
                Save_1154.LoadVersion1154(localplayer, reader, fromCloud);
            }
            else if ((int)(Math.Round(SavedVersionNumber.VersionNumberFromSave)) == 1155)
            {
                Save_1155.LoadVersion1155(localplayer, reader, fromCloud);
            }
            else
            {
                Save_1156.LoadVersion1156(localplayer, reader, fromCloud);
            }
        }

        #endregion

        /// <summary>
        /// Sets the load-failed overlay, then resets the save data. Passing by ref lets
        /// ResetSaveData replace the player reference held in the calling method.
        /// </summary>
        public static void StartOfficerJoeOverlayForCorruptSave(ref Player localplayer) {          
            Game1.overlaymode = OverlayMode.Error_LoadFailed_DataRetrievedSetUp;
            SaveLoad.ResetSaveData(ref localplayer);
        }

        /// <summary>
        /// Index 0 reads the gzip file highscore from isolated storage, or highscore_Bak there when
        /// the main file is missing. Index 1 reads the uncompressed Android backup file instead.
        /// Any other index loads nothing but still runs the version stamp and shard clamp at the
        /// end.
        /// </summary>
        public static void LoadForCorrectDataSystem(Player localplayer, int SaveIndex = 0, bool fromCloud = false)
        {
            string SaveString = "highscore";
            if (SaveIndex == 1)
            {
                SaveString = "highscore_Bak";
            }

            try
            {
                lock (_lock)
                {
                    if (SaveIndex == 0)
                    { //Main file
                        using (IsolatedStorageFile userStore = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
                        {

                            // The fallback applies only to the main name; index 0 always starts
                            // with highscore.
                            if (!userStore.FileExists(SaveString))
                            {
                                if (SaveString == "highscore")
                                {
                                    SaveString = "highscore_Bak";
                                }
                            }

                            // If neither file exists, nothing is loaded and no error is raised, so
                            // the player is left as it was passed in.
                            if (userStore.FileExists(SaveString))
                            {
                                using (IsolatedStorageFileStream Instream = new IsolatedStorageFileStream(SaveString, FileMode.Open, userStore))
                                {
                                    using (GZipStream gzip = new GZipStream(Instream, CompressionMode.Decompress))
                                    using (BinaryReader reader = new BinaryReader(gzip))
                                    {
                                        SavedVersionNumber.LoadVersionNumber(reader);

                                        LoadPhysicalDeviceVersion(localplayer, reader, fromCloud);

                                        // Files from builds before 1157 are revalidated, as in the
                                        // stream overload.
                                        if (SavedVersionNumber.VersionNumberFromSave < 1157)
                                        {
                                            Player.ForceRevallidate(localplayer);
                                        }

                                        // Runs after every successful main-file load, whatever the
                                        // version.
                                        Player.VallidateStaticVariables();
                                    }
                                }
                            }
                        }
                    }
                    else if (SaveIndex == 1)
                    {
                        try
                        {
                            // Failures here are caught locally and go straight to the overlay, so
                            // the outer catch is not reached from this branch.
                            LoadAndroidPhysicalBackupFile(localplayer, fromCloud);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("SOMETHING WENT TERRIBLY WRONG TRYING TO LOAD FROM THE PHYSICAL BACKUP FILE!");
                            Console.WriteLine("Error message: " + ex.Message);

                            StartOfficerJoeOverlayForCorruptSave(ref localplayer);
                        }

                        
                    }
                }

            }
            catch (Exception ex)
            {
                // Reached when index 0 fails, for example on a truncated or corrupt gzip file; by
                // now the lock has been released. The retry passes index 1 without fromCloud.
                // Trace: the main file throws, this calls itself with index 1, and that call tries
                // the Android backup and shows the overlay if the backup fails. The inner call
                // then stamps the version and saves, so the check after this catch finds the
                // versions equal and does not save a second time.
                Console.WriteLine("Something happened while trying to load...attempting to load backup file.");
                Console.WriteLine("Error message: " + ex.Message);

                if (SaveIndex == 0)
                {
                    LoadForCorrectDataSystem(localplayer, 1);
                }
                else
                {
                    StartOfficerJoeOverlayForCorruptSave(ref localplayer);
                }
            }

            // Same stamp-and-save step as UpdateSaveFile. It runs even after a failed load or a
            // reset.
            if (!SavedVersionNumber.VersionNumberFromSave.Equals(Game1.VersionNumber))
            {
                SavedVersionNumber.VersionNumberFromSave = Game1.VersionNumber;
                SaveLoad.SaveScores(localplayer);
            }

            // A negative very-rare shard count from any loader is raised to zero.
            if (localplayer.DiceShardInventory.VeryRareShardCount < 0)
            {
                localplayer.DiceShardInventory.VeryRareShardCount = 0;
            }
        }

    }
}
