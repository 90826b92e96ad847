// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.IO;

namespace PrilaTro
{
    public static class SaveVersion1_1_5
    {
        public static void LoadVersion1_1_5(Player p0, BinaryReader p1, bool p2) { }
    }
}
