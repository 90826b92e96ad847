// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class HuntingScreenBuyViewManager
    {
        public HuntingScreenBuyViewManager(SpriteFont GameFont, Player localplayer) { }
        public void DrawHuntingBuyManager(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, float XOffset, Texture2D HUDSheet, Player localplayer) { }
        public void ExitBackToMain() { }
        public bool UpdateHuntingBuyManager(float DeltaTime, SpriteFont GameFont, Vector2[] MultiTouchTapArray, float XOffset, Vector2[] MultiTouchTouchLocations, Player localplayer, out bool beginHunt) { beginHunt = default; return default; }
    }
}
