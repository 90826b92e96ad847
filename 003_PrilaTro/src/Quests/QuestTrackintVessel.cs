namespace PrilaTro.Quests
{
    /// <summary>
    /// Carries the one quest tracker that the battle reports to (Game1.QuestTracker).
    /// </summary>
    public class QuestTrackintVessel
    {
        public QuestTracker questtracker = new QuestTracker();
    }
}
