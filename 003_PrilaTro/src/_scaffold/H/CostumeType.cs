// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Costumes
{
    public enum CostumeType
    {
        AndroidOrApple,
        AntKong,
        Elf,
        Jour,
        PirateForMigratedPlayers,
        Tobe,
        Tyrant,
    }
}
