// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class PVP_UpgradeData
    {
        public static PVP_UpgradeType GetUpgradeType(PVP_UpgradeTree_Class UpgradeClass, int EntryIndex) { return default; }
    }
}
