// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Achievement_Entry
    {
        public void AmountAddToProgressBar(float p0) { }
        public void DrawSelectedEntry(SpriteBatch p0, Texture2D p1, Texture2D p2, SpriteFont p3, Vector2 p4) { }
        public float GetProgressValue() { return default; }
        public bool IsAchievementUnlocked() { return default; }
        public void SetAchievementToUnlocked() { }
        public void SwichToSelectedView() { }
        public void UpdateEntry(float p0) { }
        public AchievementType mAchievementType;
        public int mDirectional;
    }
}
