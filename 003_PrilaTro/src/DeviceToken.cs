namespace PrilaTro
{
    /// <summary>
    /// The token the push service gave this device. This Android build registers with no push
    /// service, so there is no token and the token is empty.
    /// </summary>
    public static class DeviceToken
    {
        public static string RetrieveToken()
        {
            return "";
        }
    }
}
