namespace PrilaTro
{
    /// <summary>
    /// Where the uncut dice store was opened from to buy gold; the store clears these as it
    /// closes, once it has told that screen to re-read its prices.
    /// </summary>
    public static class IAP_GoldUncutDiceViewer
    {
        public static bool FromPVP_UpgradeTree;
        public static bool FromRacconShop;
    }
}
