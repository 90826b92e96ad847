// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Metrics
{
    static class purchase_upgrade
    {
        public static void Set_purchase_upgrade(ShopButtonType p0, int Cost, Player localplayer) { }
        public static void ShopStartSetUID() { }
    }
}
