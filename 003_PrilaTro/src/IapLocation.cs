
namespace PrilaTro
{
    /// <summary>
    /// Where in the game a purchase was offered, for the purchase metrics (iap_Transactions).
    /// </summary>
    public enum IapLocation
    {
        inBattleForTurns,
        onDeathAutorevive,
    }
}
