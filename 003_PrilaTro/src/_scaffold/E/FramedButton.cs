// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FramedButton : GameObject
    {
        public FramedButton(ButtonResult btnResult, Vector2 loc, bool toggleable, int tileCount, float scale, bool transitionOnAndOffScreen, int thisLevelIndex, bool slideOnFromSide, bool slideOnFromTop, bool nearestSideForOrigin, bool leftOrTop, Player localPlayer) { }
        public Vector2 ActiveTargetLocation;
        public string ButtonName;
        public GameObject ButtonText;
        public virtual void DrawButton(SpriteBatch pointspritebatch, Texture2D TileSheet, SpriteFont GameFont, Texture2D SpriteSheet, SpriteBatch spritebatch, Vector2 AdditionalOffsetForTransitions) { }
        public bool FlashingText;
        public bool GoldenFlashingText;
        public void LerpOffScreen() { }
        public float LerpSpeedMultiplier;
        public static Vector3 MainButtonColourBlue;
        public static Vector3 MainButtonColourPaleBlue;
        public Vector2 OriginalLocation;
        public void SetButtonText(bool p0, string CustomUnlockButtonString, string p2) { }
        public void SetButtonType(bool p0) { }
        public void SetDisabled() { }
        public void SetEnabled() { }
        public void SetToAlternateButtonSize(int buttonSize) { }
        public void SetToError() { }
        public void SetToGreen() { }
        public void SetToYellow() { }
        public Vector2 TargetLocation;
        public virtual bool UpdateButton(Vector2[] MultiTouchTapArray, float DeltaTime) { return default; }
        public bool UpdateButton(Vector2[] MultiTouchTapArray, float DeltaTime, Vector2 p2, bool p3 = default) { return default; }
        public ButtonResult buttonresult;
        public bool enabled;
        public void setTargetLocation(Vector2 ReferenceScreenRes, bool p1, bool p2, bool p3, bool p4) { }
        public float spawndelay;
    }
}
