using System.Collections.Generic;

namespace PrilaTro.MonsterIsland.ClanManager
{
    /// <summary>
    /// The members of the player's army on Monster Island, in the order the island lists them.
    /// </summary>
    public static class ClanManager
    {
        public static List<MonsterIslandClanMember> clanList = new List<MonsterIslandClanMember>();
    }
}
