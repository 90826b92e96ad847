// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class NoSlotsScreen
    {
        public NoSlotsScreen(Player localplayer) { }
    }
}
