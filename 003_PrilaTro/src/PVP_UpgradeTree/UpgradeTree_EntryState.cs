namespace PrilaTro.PVP_UpgradeTree
{
    /// <summary>
    /// What an upgrade tree entry shows and allows (UpgradeTreeEntry.GetState): Unlockd is the next
    /// tier, for sale; Unlocked_NotEnoughTrophyDice the next tier without the trophy dice it needs;
    /// Locked a bought tier, in effect; Locked_NotEnoughTrophyDice a tier whose trophy dice are not
    /// held (a bought one loses its effect); Locked_PreviousMustBePurchasedFirst a later tier.
    /// </summary>
    public enum UpgradeTree_EntryState
    {
        Locked,
        Locked_NotEnoughTrophyDice,
        Locked_PreviousMustBePurchasedFirst,
        Unlockd,
        Unlocked_NotEnoughTrophyDice,
    }
}
