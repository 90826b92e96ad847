// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Metrics
{
    public static class release_captured_monster
    {
        public static void Set_release_captured_monster(Player localplayer, string FreeMonsterName_ForMetrics, int Loot_Coins_ForMetrics, int Loot_UncutDice_ForMetrics, int Loot_DIceShard_ForMetrics, int Loot_PheonixUps_ForMetrics, int MonsterLevel_ForMetrics) { }
    }
}
