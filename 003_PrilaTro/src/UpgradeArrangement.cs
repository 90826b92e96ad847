// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class UpgradeArrangement
    {
        public void DrawArrangement(SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont GameFont, Vector2 p3, Texture2D SpriteSheet, Vector2 LerpOffset, Player localplayer) { }
        public void SetUpUpgradeArrangment(Player localplayer) { }
        public bool UpdateArrangement(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 p2, Vector2[] MultiTouchReleaseTapArray, SpriteFont GameFont, Player localplayer) { return default; }
        public MenuStatusBar_MiniStatusBar ministatusbar;
    }
}
