namespace PrilaTro
{
    /// <summary>
    /// The kind of points a hit deals (SmartObject.TakeDamage, the attack effects).
    /// </summary>
    public enum DicePointsType
    {
        Attack,
    }
}
