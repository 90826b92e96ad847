// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class IAP_OverLayController
    {
        public void ActivateIAP(Player p0, bool p1, SpriteFont p2) { }
        public static bool ForceMonsterBargains;
        public static bool IAPScreenIsExitedAndReturningToPreviousView;
        public static bool IAPViewerActive;
        public bool ReturnToInGamePheonixScreen;
        public void UpdateIAP(float p0, Vector2[] p1, Game1 p2, SpriteFont p3) { }
    }
}
