namespace PrilaTro
{
    /// <summary>
    /// A player's MonstersSeenOrCaptured entry: -2 never seen, -1 seen only, 0 and up the number of
    /// that monster held.
    /// </summary>
    public enum CapturedState
    {
        NotSeen = -2,
    }
}
