// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Buttons_Confirm_Cancel
    {
        public Buttons_Confirm_Cancel(Player localplayer) { }
        public void DrawConfirmCancelButtons(SpriteBatch pointspritebatchTopLayer, Texture2D spriteSheet, SpriteFont GameFont) { }
        public void LerpOffScreen() { }
        public bool UpdateConfirmCanclButtons(float DeltaTime, Vector2[] MultiTouchTapArray, out bool OKPressed, Player localplayer) { OKPressed = default; return default; }
    }
}
