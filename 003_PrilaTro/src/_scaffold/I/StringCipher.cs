// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class StringCipher
    {
        public static string Decrypt(string p0, string p1) { return default; }
        public static string Encrypt(string p0, string p1) { return default; }
    }
}
