// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class IAP_OverLayController
    {
        public void ActivateIAP(Player localplayer, bool p1, SpriteFont GameFont) { }
        public static bool ForceMonsterBargains;
        public static bool IAPScreenIsExitedAndReturningToPreviousView;
        public static bool IAPViewerActive;
        public bool ReturnToInGamePheonixScreen;
        public void UpdateIAP(float DeltaTime, Vector2[] MultiTouchTapArray, Game1 p2, SpriteFont GameFont) { }
        public void DrawIAP(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet) { }
    }
}
