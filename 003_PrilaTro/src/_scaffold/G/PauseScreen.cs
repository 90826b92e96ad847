// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class PauseScreen
    {
        public PauseScreen(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont gameFont, float _SFXCurrentValue, float _musicCurrentValue) { }
        public void DrawPauseScreen(ScreenFade screenFade, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont) { }
        public void SetUpPausScreen() { }
        public void UpdatePauseScreen(SpriteFont p0, ScreenFade p1, int p2, Vector2[] p3, Vector2[] p4, float p5, Player p6) { }
    }
}
