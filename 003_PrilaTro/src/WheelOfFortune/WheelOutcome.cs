namespace PrilaTro.WheelOfFortune
{
    /// <summary>
    /// What a segment of the wheel gives. ReSpin must stay 0: the complete viewer tests the
    /// outcome's number against 0 to spin again. None is the result before the wheel stops.
    /// </summary>
    public enum WheelOutcome
    {
        ReSpin = 0,
        Gold,
        Nothing,
        Stamina,
        UncutDice,
        Revives,
        None,
    }
}
