// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.IO;

namespace PrilaTro
{
    public static class SaveVersion__1152
    {
        public static void LoadVersion1152(Player localplayer, BinaryReader reader, bool calledFromCloudSave) { }
    }
}
