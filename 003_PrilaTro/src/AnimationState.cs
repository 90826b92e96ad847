namespace PrilaTro
{
    /// <summary>
    /// Whether a character is standing still or walking through its animation.
    /// </summary>
    public enum AnimationState
    {
        Standing = 0,
        Walking
    }
}
