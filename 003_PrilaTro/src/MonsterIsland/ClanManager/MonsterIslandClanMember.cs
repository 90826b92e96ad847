namespace PrilaTro.MonsterIsland.ClanManager
{
    /// <summary>
    /// One army member: their name and the monster they share (an index into the monster table).
    /// </summary>
    public class MonsterIslandClanMember
    {
        public string memberName;
        public int memberMonsterID;
    }
}
