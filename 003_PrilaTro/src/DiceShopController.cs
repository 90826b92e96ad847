namespace PrilaTro
{
    /// <summary>
    /// The dice shop overlay (OverlayMode.DiceShop). Game1 holds one from the start, but nothing
    /// opens the overlay, so it has no screen of its own.
    /// </summary>
    public class DiceShopController
    {
    }
}
