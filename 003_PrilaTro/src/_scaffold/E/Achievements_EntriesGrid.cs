// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Achievements_EntriesGrid
    {
        public void DrawAchievementGrid2(SpriteBatch p0, Texture2D p1, Texture2D p2, SpriteFont p3, Vector2 p4) { }
        public void DrawAchievementGrid3(SpriteBatch p0, Texture2D p1, Texture2D p2, SpriteFont p3, Vector2 p4) { }
        public Achievement_Entry GetAchievementEntry(AchievementType p0) { return default; }
        public Achievement_Entry GetSelectedAchievement() { return default; }
        public void GoToNextPage() { }
        public void GoToPreviousPage() { }
        public bool IsAnyAchievementSelected(float p0, Vector2[] p1, Vector2 p2) { return default; }
        public void SetUpEntriesGrid() { }
        public void UpdateAchievmentGrid(float p0) { }
    }
}
