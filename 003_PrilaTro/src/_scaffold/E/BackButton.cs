// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class BackButton
    {
        public BackButton(Player localplayer) { }
        public void Drawrev_BackButton(SpriteFont GameFont, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet) { }
        public void LerpOff() { }
        public void LerpOn() { }
        public bool Updaterev_BackButton(Vector2[] MultiTouchTapArray, float DeltaTime) { return default; }
    }
}
