namespace PrilaTro
{
    /// <summary>
    /// The characters met at the cosplay convention, picked at random by CosplayInfo.
    /// </summary>
    public enum CosplayCharacter
    {
        Adventure,
        Link,
        MasterChef,
        Tyrant,
    }
}
