// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class PauseScreen
    {
        public PauseScreen(SpriteBatch p0, Texture2D p1, SpriteFont p2, float p3, float p4) { }
        public void DrawPauseScreen(ScreenFade p0, SpriteBatch p1, Texture2D p2, Texture2D p3, SpriteFont p4) { }
        public void SetUpPausScreen() { }
        public void UpdatePauseScreen(SpriteFont p0, ScreenFade p1, int p2, Vector2[] p3, Vector2[] p4, float p5, Player p6) { }
    }
}
