// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Buttons_Confirm_Cancel
    {
        public Buttons_Confirm_Cancel(Player p0) { }
        public void DrawConfirmCancelButtons(SpriteBatch p0, Texture2D p1, SpriteFont p2) { }
        public void LerpOffScreen() { }
        public bool UpdateConfirmCanclButtons(float p0, Vector2[] p1, out bool p2, Player p3) { p2 = default; return default; }
    }
}
