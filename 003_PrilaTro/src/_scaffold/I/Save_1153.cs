// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.IO;

namespace PrilaTro
{
    public static class Save_1153
    {
        public static void LoadVersion1153(Player localplayer, BinaryReader reader, bool calledFromCloudSave) { }
    }
}
