// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Quests
{
    public class QuestTracker
    {
        public void ItemFound(int p0) { }
        public void LevelIsOverCheckQuests(Player localplayer, int SelectedLocalPlayerID) { }
        public void MonsterKilled(int p0, int p1, bool BossActiveNow) { }
        public void ShardFound(DiceShardType p0) { }
    }
}
