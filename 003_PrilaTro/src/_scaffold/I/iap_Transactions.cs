// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Metrics
{
    public static class iap_Transactions
    {
        public static void SetLocation(int p0) { }
    }
}
