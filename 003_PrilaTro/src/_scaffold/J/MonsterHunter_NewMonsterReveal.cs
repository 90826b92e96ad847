// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class MonsterHunter_NewMonsterReveal
    {
        public MonsterHunter_NewMonsterReveal(int p0, int p1, Player p2, int p3) { }
        public void DrawMonsterHunterNewMonsterReveal(SpriteBatch p0, Texture2D p1, SpriteFont p2, Player p3, int p4) { }
        public void UpdateMonsterHunterNewMonsterReveal(float p0, Player p1, int p2, Vector2[] p3, out bool p4) { p4 = default; }
    }
}
