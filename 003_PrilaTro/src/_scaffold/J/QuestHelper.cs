// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class QuestHelper
    {
        public QuestHelper(int ResetJustThisEntry) { }
        public bool HadSomeActionThisBattle;
        public int NumberOfNewThingsAchievedDuringThisBattle;
        public int ProgressValue;
        public int TargetValue;
    }
}
