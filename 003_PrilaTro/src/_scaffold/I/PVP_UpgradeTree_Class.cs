// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum PVP_UpgradeTree_Class
    {
        Attack,
        Defence,
        Investment,
        MonsterSlot,
    }
}
