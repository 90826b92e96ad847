namespace PrilaTro.Quests
{
    /// <summary>
    /// What one quest slot did in the last battle: its progress and target before the battle, and
    /// how much the battle added to it.
    /// </summary>
    public class QuestHelper
    {
        public int ProgressValue;
        public int TargetValue;
        public bool HadSomeActionThisBattle;
        public int NumberOfNewThingsAchievedDuringThisBattle;

        /// <summary>
        /// Starts from the slot's stored progress and target, with nothing achieved yet.
        /// </summary>
        public QuestHelper(int ResetJustThisEntry)
        {
            QuestSlot slot = QuestSlot.Read(ResetJustThisEntry);
            ProgressValue = slot.ProgressValue;
            TargetValue = slot.TargetValue;
        }
    }
}
