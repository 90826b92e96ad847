
namespace PrilaTro
{
    /// <summary>
    /// The outcome of the capture dice game for the room: set when every capture die has died
    /// before the monster's capture value was rolled off; a new dungeon clears it.
    /// </summary>
    public static class CaptureDiceManager
    {
        public static bool PlayerLostCaptureGameGame;
    }
}
