// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class QuestEntryTextManager
    {
        public QuestEntryTextManager(int QuestIndex) { }
        public void DrawTextManager(SpriteBatch PointSpriteBatch, SpriteFont GameFont, Vector2 p2) { }
        public bool IsComplete;
        public void UpdateTextManager(float DeltaTime) { }
    }
}
