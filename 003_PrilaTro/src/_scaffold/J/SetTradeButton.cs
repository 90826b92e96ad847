// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class SetTradeButton
    {
        public SetTradeButton(Player localplayer, bool p1) { }
        public void DrawTradeInButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont) { }
        public bool LastTierButton;
        public void LerpOff() { }
        public void SetForLastTeir() { }
        public bool UpdateSingle(Vector2[] MultiTouchTapArray, float DeltaTime) { return default; }
    }
}
