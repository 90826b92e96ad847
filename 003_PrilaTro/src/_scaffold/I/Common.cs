// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Metrics
{
    public static class Common
    {
        public static void InitializeCommonMetrics(Game1 _gameInstance) { }
    }
}
