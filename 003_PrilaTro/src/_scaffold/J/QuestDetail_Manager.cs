// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Quests
{
    public static class QuestDetail_Manager
    {
        public static bool CycleQuest;
    }
}
