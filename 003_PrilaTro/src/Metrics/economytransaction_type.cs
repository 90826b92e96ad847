namespace PrilaTro.Metrics
{
    /// <summary>
    /// What premium currency was spent on (the "type" of an economy_transactions event).
    /// </summary>
    public enum economytransaction_type
    {
        FreezeMonsterInCryoRoom,
        spend_hard_Currency_phoenixup,
        spend_hardcurrency_to_coins1,
        spend_hardcurrency_to_coins2,
        spend_hardcurrency_to_coins3,
        spend_hardcurrency_to_coins4,
        spend_hardcurrency_to_coins5,
        spend_hardcurrency_to_cyclequest,
        spend_premiummonsterslot,
        spendhardcurrency_for_monstercatcher,
    }
}
