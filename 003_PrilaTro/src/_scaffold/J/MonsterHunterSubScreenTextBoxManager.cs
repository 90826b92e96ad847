// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class MonsterHunterSubScreenTextBoxManager
    {
        public MonsterHunterSubScreenTextBoxManager(bool p0, SpriteFont p1, bool p2) { }
        public void DrawMonsterTextBox(SpriteFont p0, SpriteBatch p1, Texture2D p2, float p3) { }
        public void UpdateMonsterTextBox(float p0, Vector2[] p1, Player p2) { }
    }
}
