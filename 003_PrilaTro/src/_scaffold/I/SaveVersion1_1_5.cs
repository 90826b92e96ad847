// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.IO;

namespace PrilaTro
{
    public static class SaveVersion1_1_5
    {
        public static void LoadVersion1_1_5(Player localplayer, BinaryReader reader, bool calledFromCloudSave) { }
    }
}
