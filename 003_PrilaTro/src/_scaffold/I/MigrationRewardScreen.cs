// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.MigrationManager
{
    public class MigrationRewardScreen
    {
        public MigrationRewardScreen(SpriteFont p0, Player p1, int p2) { }
        public bool UpdateMigrationRewardScreen(float p0, Vector2[] p1, bool p2, Player p3, Game1 p4, SpriteFont p5) { return default; }
    }
}
