namespace PrilaTro
{
    /// <summary>
    /// The guide of the town's tutorials. Game1 holds a field of this type and nothing in the
    /// game uses it, so it has no members.
    /// </summary>
    public class TutorialCharacterForTown
    {
    }
}
