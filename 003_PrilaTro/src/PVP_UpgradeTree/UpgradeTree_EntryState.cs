namespace PrilaTro.PVP_UpgradeTree
{
    /// <summary>
    /// What an upgrade tree entry shows and allows: bought and active, bought but switched off for
    /// lack of trophy dice, or one of the locked states.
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
