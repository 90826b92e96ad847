// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class InfoOverlay
    {
        public void SetUpInfoOverlay(Player localplayer, SpriteFont GameFont, string Message) { }
        public void UpdateInfoOverlay(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer) { }
        public void DrawInfoOverlay(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer) { }
    }
}
