namespace PrilaTro.Metrics
{
    /// <summary>
    /// Analytics event "purchase_upgrade": an upgrade bought with coins or trophy dice. Purchases
    /// made during one shop visit share the shop's id, made as the shop starts.
    /// </summary>
    static class purchase_upgrade
    {
        static string ShopUID = "null";

        public static void ShopStartSetUID()
        {
            ShopUID = UniqueIdentifier.GenerateUniqueIdentifier();
        }

        public static void Set_purchase_upgrade(ShopButtonType Upgrade, int Cost, Player localplayer)
        {
            KongregateApple.mInstance.KeenStart("purchase_upgrade");
            KongregateApple.mInstance.KeenAddEvent("shop_uid", ShopUID);
            KongregateApple.mInstance.KeenAddEvent("upgrade", Upgrade.ToString());
            KongregateApple.mInstance.KeenAddEvent("cost", Cost);
            KongregateApple.mInstance.KeenAddEvent("coins", localplayer.Coins);
            KongregateApple.mInstance.KeenClose();
        }
    }
}
