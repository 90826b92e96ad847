// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.Quests.QuestResultsScreen
{
    public class QuestResultsScreenManager
    {
        public QuestResultsScreenManager(SpriteFont p0, Player p1, int p2) { }
        public static bool CheckWhetherQuestsShouldShow() { return default; }
        public void UpdateQuestResultsManager(float p0, Vector2[] p1, ScreenFade p2, SpriteFont p3, Player p4, int p5) { }
    }
}
