// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Overworld_ModeManager
    {
        public Overworld_ModeManager(Player p0, SpriteFont p1, ref int p2) { }
        public void DrawOverWorldManager(SpriteBatch p0, Texture2D p1, Vector2 p2, SpriteBatch p3, Texture2D p4, SpriteFont p5, Texture2D p6) { }
        public void UpdateOverworld(float p0, Vector2 p1, Vector2[] p2, Player p3, SpriteFont p4, bool p5, ref Vector2 p6, Vector2[] p7, Vector2[] p8, ref int p9, Vector2 p10, Game1 p11) { }
    }
}
