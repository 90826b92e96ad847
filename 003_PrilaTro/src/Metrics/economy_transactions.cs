/*
 * Sends one analytics event with the transaction type and currency as names, the amount spent, and
 * the player's uncut dice and coins as they stand at the call.
 */
namespace PrilaTro.Metrics
{
    /// <summary>
    /// Analytics event "economy_transactions": premium currency spent in the game, what for, and
    /// what remains.
    /// </summary>
    public static class economy_transactions
    {
        public static void SetEconomyTransaction(economytransaction_type TransactionType, LootType Currency, int DiceCost, Player localplayer)
        {
            // KeenStart opens the event, each KeenAddEvent adds one field and KeenClose ends it,
            // so the calls must keep this order.
            KongregateApple.mInstance.KeenStart("economy_transactions");
            KongregateApple.mInstance.KeenAddEvent("type", TransactionType.ToString());
            KongregateApple.mInstance.KeenAddEvent("currency", Currency.ToString());
            KongregateApple.mInstance.KeenAddEvent("amount", DiceCost);
            KongregateApple.mInstance.KeenAddEvent("uncut_dice", Player.UncutDiceCount);
            KongregateApple.mInstance.KeenAddEvent("coins", localplayer.Coins);
            KongregateApple.mInstance.KeenClose();
        }
    }
}
