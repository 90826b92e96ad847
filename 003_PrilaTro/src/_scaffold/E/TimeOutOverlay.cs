// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class TimeOutOverlay
    {
        public TimeOutOverlay(Player p0) { }
        public void DrawTimeOutOverLay(SpriteBatch p0, SpriteFont p1, Texture2D p2) { }
        public void UpdateTimeOutOverLay(float p0, bool p1, Vector2[] p2) { }
    }
}
