namespace PrilaTro
{
    /// <summary>
    /// Marks that the weekly monsters screen was opened with no free monster slot; the screen's
    /// text box tells the player so, and nothing else is shown.
    /// </summary>
    public class NoSlotsScreen
    {
        public NoSlotsScreen(Player localplayer)
        {
        }
    }
}
