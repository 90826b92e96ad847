namespace PrilaTro
{
    /// <summary>
    /// One boss of the tower's table: the monster it is (by name) and the floors, both inclusive,
    /// on which it may appear; HasAppearedInThisTower keeps it to once per climb.
    /// </summary>
    public class RiskyTowerMonsterDataObject
    {
        public string BossName;
        public bool HasAppearedInThisTower;
        public int HighestLevelCanAppear;
        public int LowestLevelCanAppear;

        public RiskyTowerMonsterDataObject(string _BossName, int Health, DiceType[] Dice, int[] ItemIDs, int Level, int _LowestLevelCanAppear, int _HighestLevelCanAppear)
        {
            BossName = _BossName;
            LowestLevelCanAppear = _LowestLevelCanAppear;
            HighestLevelCanAppear = _HighestLevelCanAppear;
            HasAppearedInThisTower = false;
        }
    }
}
