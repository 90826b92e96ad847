namespace PrilaTro
{
    /// <summary>
    /// Game1's purchase screen, handed to the upgrade overlay, which uses nothing of it.
    /// </summary>
    public class PurchaseScreen
    {
    }
}
