namespace PrilaTro
{
    /// <summary>
    /// Named only as the type of Game1's DungeonRoomNumberTeleText field; no code uses a member of
    /// it.
    /// </summary>
    public class TeleText
    {
    }
}
