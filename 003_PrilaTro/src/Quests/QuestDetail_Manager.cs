namespace PrilaTro.Quests
{
    /// <summary>
    /// Swapping a quest for a new one. The premium pop-up sets CycleQuest once it has taken the
    /// uncut dice for it; the quest screen then cycles the quest the player picked.
    /// </summary>
    public static class QuestDetail_Manager
    {
        public static bool CycleQuest;

        /// <summary>
        /// Empties the slot (target -1), so the next quest panel made for it rolls a new quest.
        /// </summary>
        internal static void CycleThisQuest(int QuestIndex)
        {
            CycleQuest = false;
            QuestSlot slot = QuestSlot.Read(QuestIndex);
            slot.TargetValue = -1;
            slot.Write(QuestIndex);
        }
    }
}
