namespace PrilaTro.Metrics
{
    /// <summary>
    /// Where the in-app purchase offer was opened from (an IapLocation value or a screen's number),
    /// kept for the purchase that may follow.
    /// </summary>
    public static class iap_Transactions
    {
        internal static int Location;

        public static void SetLocation(int location)
        {
            Location = location;
        }
    }
}
