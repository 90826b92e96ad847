// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;

namespace PrilaTro.MonsterIsland.ClanManager
{
    public static class ClanManager
    {
        public static List<MonsterIslandClanMember> clanList;
    }
}
