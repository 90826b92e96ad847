// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class IAP_GoldUncutDiceViewer
    {
        public static bool FromPVP_UpgradeTree;
        public static bool FromRacconShop;
    }
}
