// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.PVP_UpgradeTree
{
    public enum UpgradeTree_EntryState
    {
        Locked,
        Locked_NotEnoughTrophyDice,
        Locked_PreviousMustBePurchasedFirst,
        Unlockd,
        Unlocked_NotEnoughTrophyDice,
    }
}
