// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class SpiritMissionInfo
    {
        public SpiritMissionInfo(int p0, int[] p1, int p2, int p3, int p4, int p5) { }
        public int MissionPage;
    }
}
