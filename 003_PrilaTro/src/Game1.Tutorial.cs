// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public partial class Game1
    {
        public void CheckMenuTutorial() { }
        public void CheckMonstersForTutorial(bool bBeginAI) { }
        public void CheckTutorial(int p0) { }
        public void DeactivateTutorial() { }
        public void UpdateTutorial() { }
    }
}
