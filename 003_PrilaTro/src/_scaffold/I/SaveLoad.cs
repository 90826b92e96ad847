// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class SaveLoad
    {
        public static System.IO.IsolatedStorage.IsolatedStorageFile GetUserStoreAsAppropriateForCurrentPlatform() { return default; }
        public static void ResetSaveData(ref Player localplayer) { }
        public static void SaveScores(Player localplayer, int p1 = default) { }
    }
}
