using System;
using System.IO;
using System.IO.Compression;
using System.IO.IsolatedStorage;
using System.Threading.Tasks;
using PrilaTro.Database;
using PrilaTro.SaveSystem;

namespace PrilaTro
{
    /// <summary>
    /// Uploads the save file to the player's row in the online player data, and downloads it back
    /// into the player, under the signed-in player id. Both run in the background; the screens
    /// follow the flags, and Reset clears them once a result has been shown.
    /// </summary>
    public static class CloudSave
    {
        public static bool IsUploading;
        public static bool IsUploadingSuccessful;
        public static bool HasUploadingFailed;
        public static bool IsDownloading;
        public static bool IsDownloadingSuccessful;
        public static bool HasDownloadingFailed;

        static float SavedFileVersionNumber;

        public static void Reset()
        {
            IsUploading = false;
            IsUploadingSuccessful = false;
            HasUploadingFailed = false;
            IsDownloading = false;
            IsDownloadingSuccessful = false;
            HasDownloadingFailed = false;
        }

        public static void SetSavedFileVersionNumber(float sFileVersionNumber)
        {
            SavedFileVersionNumber = sFileVersionNumber;
        }

        /// <summary>
        /// A save from a newer version of the game can't be read by this one.
        /// </summary>
        public static bool IsSavedFileVersionNewerThanGameVersion()
        {
            return SavedFileVersionNumber > Game1.VersionNumber;
        }

        /// <summary>
        /// Sends the save file as last written on this device ("highscore", compressed).
        /// </summary>
        public static void Upload()
        {
            IsUploading = true;
            string playerID = SignInController.mInstance.GetPlayerID();

            Task.Run(() =>
            {
                bool uploaded = false;
                try
                {
                    using (IsolatedStorageFile userStore = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
                    {
                        if (playerID != "NULL" && playerID != "" && userStore.FileExists("highscore"))
                        {
                            MemoryStream savedata = new MemoryStream();
                            using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream("highscore", FileMode.Open, userStore))
                            {
                                stream.CopyTo(savedata);
                            }
                            uploaded = PlayerDataClient.WriteSaveDataToTable(playerID, savedata) == 0;
                            Player.HasUsedCloudSave |= uploaded;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Cloud save upload failed: " + ex.Message);
                }

                IsUploadingSuccessful = uploaded;
                HasUploadingFailed = !uploaded;
                IsUploading = false;
            });
        }

        /// <summary>
        /// Fetches the cloud save and, unless it comes from a newer version of the game, loads it
        /// into the player. No save in the cloud counts as a failed download.
        /// </summary>
        public static void Download(Player mGame1LocalPlayer)
        {
            IsDownloading = true;
            string playerID = SignInController.mInstance.GetPlayerID();

            Task.Run(() =>
            {
                bool downloaded = false;
                try
                {
                    MemoryStream savedata = null;
                    if (playerID != "NULL" && playerID != "" && PlayerDataClient.ReadSaveDataFromTable(playerID, ref savedata) == 0 && savedata != null)
                    {
                        byte[] save = savedata.ToArray();

                        // The version leads the compressed data.
                        using (GZipStream gzip = new GZipStream(new MemoryStream(save), CompressionMode.Decompress))
                        using (BinaryReader reader = new BinaryReader(gzip))
                        {
                            SetSavedFileVersionNumber((float)reader.ReadDouble());
                        }

                        if (!IsSavedFileVersionNewerThanGameVersion())
                        {
                            SaveSelectionHandler.LoadForCorrectDataSystem(mGame1LocalPlayer, new MemoryStream(save), true);

                            // The battle timers stay as they were on this device.
                            if (Player.DateTimesBeforeCloudSave != null)
                            {
                                mGame1LocalPlayer.TimeLastBattleEnded = Player.DateTimesBeforeCloudSave[0];
                                mGame1LocalPlayer.TimeSinceLastPVPBattle = Player.DateTimesBeforeCloudSave[1];
                            }
                        }
                        downloaded = true;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Cloud save download failed: " + ex.Message);
                }

                IsDownloadingSuccessful = downloaded;
                HasDownloadingFailed = !downloaded;
                IsDownloading = false;
            });
        }
    }
}
