// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// Stands in for Android's Android.Util.Log, which Game1.2.cs writes a debug line to.
namespace Android.Util
{
    public static class Log
    {
        public static int Debug(string tag, string msg) { return default; }
    }
}
