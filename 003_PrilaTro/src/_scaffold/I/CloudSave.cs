// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class CloudSave
    {
        public static void Download(Player mGame1LocalPlayer) { }
        public static bool HasDownloadingFailed;
        public static bool HasUploadingFailed;
        public static bool IsDownloading;
        public static bool IsDownloadingSuccessful;
        public static bool IsSavedFileVersionNewerThanGameVersion() { return default; }
        public static bool IsUploading;
        public static bool IsUploadingSuccessful;
        public static void Reset() { }
        public static void SetSavedFileVersionNumber(float sFileVersionNumber) { }
        public static void Upload() { }
    }
}
