namespace PrilaTro.Costumes
{
    /// <summary>
    /// The costumes that can be bought, in the order of their slots in Player.CostumesPurchased.
    /// </summary>
    public enum CostumeType
    {
        Tobe,
        Jour,
        AntKong,
        Elf,
        Tyrant,
        AndroidOrApple,
        PirateForMigratedPlayers,
    }
}
