using System.Collections.Generic;

namespace PrilaTro.MonsterIsland.ClanManager
{
    /// <summary>
    /// The members of the player's army on Monster Island, in the order the island lists them;
    /// nothing fills it yet, so it holds one placeholder member (the island's list needs one).
    /// </summary>
    public static class ClanManager
    {
        public static List<MonsterIslandClanMember> clanList = new List<MonsterIslandClanMember> { new MonsterIslandClanMember { memberName = TransitionalText.MonsterIslandClanMember01, memberMonsterID = 1 } };
    }
}
