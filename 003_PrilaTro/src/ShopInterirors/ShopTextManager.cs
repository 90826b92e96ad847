namespace PrilaTro.ShopInterirors
{
    /// <summary>
    /// The shop's text, which ShopUIHandler keeps a place for; the shop's lines are all shown by
    /// its icon window and purchase detail, so it holds nothing.
    /// </summary>
    public class ShopTextManager
    {
    }
}
