// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class RiskyTowerMonsterDataObject
    {
        public RiskyTowerMonsterDataObject(string p0, int p1, DiceType[] p2, int[] p3, int p4, int p5, int p6) { }
        public string BossName;
        public bool HasAppearedInThisTower;
        public int HighestLevelCanAppear;
        public int LowestLevelCanAppear;
    }
}
