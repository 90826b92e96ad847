// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class StringCipher
    {
        public static string Decrypt(string p0, string PASSPHASE) { return default; }
        public static string Encrypt(string playerid, string IDPASSPHASE) { return default; }
    }
}
