// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class TimeOutOverlay
    {
        public TimeOutOverlay(Player localplayer) { }
        public void DrawTimeOutOverLay(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D SpriteSheet) { }
        public void UpdateTimeOutOverLay(float DeltaTime, bool p1, Vector2[] MultiTouchTapArray) { }
    }
}
