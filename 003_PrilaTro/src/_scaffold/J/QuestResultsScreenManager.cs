// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.Quests.QuestResultsScreen
{
    public class QuestResultsScreenManager
    {
        public QuestResultsScreenManager(SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID) { }
        public static bool CheckWhetherQuestsShouldShow() { return default; }
        public void UpdateQuestResultsManager(float DeltaTime, Vector2[] MultiTouchTapArray, ScreenFade screenfade, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID) { }
        public void DrawQuestResultsManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer) { }
    }
}
