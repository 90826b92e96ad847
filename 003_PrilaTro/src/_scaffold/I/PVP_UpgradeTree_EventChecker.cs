// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.PVP_UpgradeTree
{
    static class PVP_UpgradeTree_EventChecker
    {
        public static void CheckDrop(Player p0, Game1 p1, ref int p2, ref int p3) { }
        public static int CheckXPBonus(int p0, bool p1, Game1 p2, Element_Or_AttackType p3) { return default; }
        public static bool ExtraReRollAOneCheck(Game1 p0) { return default; }
        public static int GetShopItemCost(ShopButtonType p0, Player p1, Game1 p2, int p3) { return default; }
    }
}
