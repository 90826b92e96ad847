// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class LevelUpScreen
    {
        public void IncreaseLevel(int p0, int xplevelups) { }
    }
}
