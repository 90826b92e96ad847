// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Quests
{
    public class QuestTrackintVessel
    {
        public QuestTracker questtracker;
    }
}
