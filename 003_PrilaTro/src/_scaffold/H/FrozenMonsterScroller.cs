// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FrozenMonsterScroller
    {
        public FrozenMonsterScroller(Player p0, int p1, Vector2 p2) { }
        public int CurrentlySelectedFrozenMonster;
        public void DrawFrozenMonsters(SpriteBatch p0, Texture2D p1, SpriteFont p2, Player p3, int p4, float p5, SpriteBatch p6) { }
        public void updateFrozenMonsterScroller(int p0, Vector2[] p1, float p2, FreezeButton p3, out Vector3 p4, out int p5) { p4 = default; p5 = default; }
    }
}
