using System.IO;

namespace PrilaTro.SaveSystem
{
    /// <summary>
    /// Loads the 1.15 save layout, which is the layout that 114 reads.
    /// </summary>
    class SaveVersion1_1_5
    {
        public static void LoadVersion1_1_5(Player localplayer, BinaryReader reader, bool calledFromCloudSave = false, int FileToRead = 0)
        {
            SaveVersion__114.LoadVersion114(localplayer, reader, calledFromCloudSave);
        }
    }
}
