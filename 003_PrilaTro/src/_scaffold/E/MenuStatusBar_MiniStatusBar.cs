// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class MenuStatusBar_MiniStatusBar
    {
        public void DrawMiniStatusBar(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer) { }
        public void LerpOffScreen() { }
        public void SetUpNewMiniStatusBar(bool p0, bool p1, bool p2) { }
        public void SpecificLerpForResetStaminaScreen() { }
        public void UpdateMenuStatusBar(float p0) { }
    }
}
