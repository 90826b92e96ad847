namespace PrilaTro
{
    /// <summary>
    /// The points a rolled dice sends to its target (Game1 keeps them in a list).
    /// </summary>
    public class DicePoints
    {
    }
}
