namespace PrilaTro
{
    /// <summary>
    /// A monster's Rarity runs from 1, the commonest, upwards.
    /// </summary>
    public enum Rarity
    {
        Common = 1,
    }
}
