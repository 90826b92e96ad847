// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Achievement_Entry
    {
        public void AmountAddToProgressBar(float percentageToCompletion) { }
        public void DrawSelectedEntry(SpriteBatch _pointSpriteBatch, Texture2D _HUDSheet, Texture2D _spriteSheet, SpriteFont _gameFont, Vector2 viewOffset) { }
        public float GetProgressValue() { return default; }
        public bool IsAchievementUnlocked() { return default; }
        public void SetAchievementToUnlocked() { }
        public void SwichToSelectedView() { }
        public void UpdateEntry(float p0) { }
        public AchievementType mAchievementType;
        public int mDirectional;
    }
}
