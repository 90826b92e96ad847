// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class GoHuntingScreen
    {
        public GoHuntingScreen(Player localplayer) { }
        public void DrawGoHuntingScreen(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, float p3) { }
        public bool UpdateGoHuntingScreen(Vector2[] MultiTouchTapArray, float DeltaTime, float p2) { return default; }
    }
}
