namespace PrilaTro
{
    /// <summary>
    /// Static feature and sale flags read across the game.
    /// </summary>
    class FlagSettings
    {
        static internal bool IsGoogleSummerSale = false;//will only be set to false, unless initial call of set flags
        static internal bool IsGoogle40SummerSale = true;//will only be set to false, unless initial call of set flags

        internal static bool Feature_SpiritWorldDisabled = true;
        /// <summary>
        /// Puts the sale flags back to the same values as their initializers.
        /// </summary>
        internal static void SetFlags()
        {
            IsGoogleSummerSale = false;
            IsGoogle40SummerSale = true;
        }
    }
}
