namespace PrilaTro
{
    /// <summary>
    /// Whether the device can reach the internet; online features (PVP, weekly monsters) check it.
    /// Checkinternet starts a new check, whose result arrives later.
    /// </summary>
    public static class PlatformState
    {
        public static bool InternetIsAvailable;

        public static void Checkinternet()
        {
            LanmeRa.InternetUtil.UpdateInternetConnectionStatus();
        }
    }
}
