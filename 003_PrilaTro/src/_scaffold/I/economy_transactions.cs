// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Metrics
{
    public static class economy_transactions
    {
        public static void SetEconomyTransaction(economytransaction_type p0, LootType p1, int DiceCost, Player localplayer) { }
    }
}
