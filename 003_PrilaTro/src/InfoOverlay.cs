namespace PrilaTro
{
    /// <summary>
    /// Named only as the type of Game1's infooverlay field; no code uses a member of it.
    /// </summary>
    public class InfoOverlay
    {
    }
}
