// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class PlatformState
    {
        public static void Checkinternet() { }
        public static bool InternetIsAvailable;
    }
}
