// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class DeviceToken
    {
        public static string RetrieveToken() { return default; }
    }
}
