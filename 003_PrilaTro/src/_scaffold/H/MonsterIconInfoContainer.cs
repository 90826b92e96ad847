// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class MonsterIconInfoContainer
    {
        public MonsterIconInfoContainer(int p0) { }
        public void DrawIconForMonsterContainer(SpriteBatch p0, Texture2D p1, SpriteFont p2, Player p3, int p4, Vector2 p5, int p6, int p7) { }
        public void DrawStats(SpriteFont p0, Vector2 p1, SpriteBatch p2, bool p3, float p4) { }
        public static int MaxEntriesPerPage;
        public void SetUpContainer(Player p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8) { }
        public static int SpaceBetweenIcons;
        public bool UpdateMonsterIconInfoContainer(int p0, float p1, Vector2[] p2, Vector2 p3, int p4, int p5) { return default; }
        public CharacterSelectIcon monstericon;
    }
}
