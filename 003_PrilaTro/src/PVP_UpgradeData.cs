namespace PrilaTro
{
    /// <summary>
    /// Which upgrade sits at each place of the PVP upgrade tree.
    /// </summary>
    public static class PVP_UpgradeData
    {
        /// <summary>
        /// Tiers per class; the tree's entries and its monster slot validator both run 0 to 19.
        /// </summary>
        internal const int EntriesPerClass = 20;

        /// <summary>
        /// PVP_UpgradeType lists the classes one after another, each from its lowest tier, so the
        /// entry at tier 3 of Investment is the Investment block's fourth name.
        /// </summary>
        public static PVP_UpgradeType GetUpgradeType(PVP_UpgradeTree_Class UpgradeClass, int EntryIndex)
        {
            return (PVP_UpgradeType)((int)UpgradeClass * EntriesPerClass + EntryIndex);
        }
    }
}
