// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CapturedEnemySequence
    {
        public bool UpdateCapturedEnemySequence(float p0, Game1 p1, out bool p2, SpriteFont p3, Vector2[] p4, Player p5, int p6, ref float p7, int[] p8) { p2 = default; return default; }
    }
}
