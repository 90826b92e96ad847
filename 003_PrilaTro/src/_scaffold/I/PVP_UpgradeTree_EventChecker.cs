// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.PVP_UpgradeTree
{
    static class PVP_UpgradeTree_EventChecker
    {
        public static void CheckDrop(Player localplayer, Game1 Game1Instance, ref int p2, ref int p3) { }
        public static int CheckXPBonus(int p0, bool p1, Game1 Game1Instance, Element_Or_AttackType p3) { return default; }
        public static bool ExtraReRollAOneCheck(Game1 Game1Instance) { return default; }
        public static int GetShopItemCost(ShopButtonType purchasetype, Player localplayer, Game1 Game1Instance, int AmountOfCoinsToSpend) { return default; }
    }
}
