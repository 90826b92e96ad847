// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class SetTradeButton
    {
        public SetTradeButton(Player p0, bool p1) { }
        public void DrawTradeInButton(SpriteBatch p0, Texture2D p1, SpriteFont p2) { }
        public bool LastTierButton;
        public void LerpOff() { }
        public void SetForLastTeir() { }
        public bool UpdateSingle(Vector2[] p0, float p1) { return default; }
    }
}
