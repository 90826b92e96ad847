// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public partial class Game1
    {
        public void SaveScoreToIosGameCenter() { }
    }
}
