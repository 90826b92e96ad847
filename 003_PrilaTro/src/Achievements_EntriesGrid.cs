// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Achievements_EntriesGrid
    {
        public void DrawAchievementGrid2(SpriteBatch _pointSpriteBatch, Texture2D _HUDSheet, Texture2D _spriteSheet, SpriteFont _gameFont, Vector2 p4) { }
        public void DrawAchievementGrid3(SpriteBatch _pointSpriteBatch, Texture2D _HUDSheet, Texture2D _spriteSheet, SpriteFont _gameFont, Vector2 p4) { }
        public Achievement_Entry GetAchievementEntry(AchievementType p0) { return default; }
        public Achievement_Entry GetSelectedAchievement() { return default; }
        public void GoToNextPage() { }
        public void GoToPreviousPage() { }
        public bool IsAnyAchievementSelected(float _deltaTime, Vector2[] _multiTouchTapArray, Vector2 p2) { return default; }
        public void SetUpEntriesGrid() { }
        public void UpdateAchievmentGrid(float _deltaTime) { }
    }
}
