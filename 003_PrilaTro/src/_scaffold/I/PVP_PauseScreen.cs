// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class PVP_PauseScreen
    {
        public void DrawPVP_PauseSCreen(SpriteBatch p0, SpriteFont p1, Player p2, int p3) { }
        public void UpdatePVP_PauseSCreen(float p0) { }
    }
}
