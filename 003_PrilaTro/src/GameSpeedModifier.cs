
namespace PrilaTro
{
    /// <summary>
    /// The battle's speed-up: offered only on the enemies' turns, and only once the first area has
    /// two completed levels (see the AI turn set-up in UpdateGameLoop).
    /// </summary>
    public class GameSpeedModifier
    {
        public static bool Feature_SpeedUpButtonEnabled;
    }
}
