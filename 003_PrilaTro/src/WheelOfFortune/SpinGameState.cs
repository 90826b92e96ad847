namespace PrilaTro.WheelOfFortune
{
    /// <summary>
    /// The wheel waits (notstarted), spins (playing), slows after the stop button (stopping) and
    /// ends on its prize (complete).
    /// </summary>
    public enum SpinGameState
    {
        notstarted,
        playing,
        stopping,
        complete,
    }
}
