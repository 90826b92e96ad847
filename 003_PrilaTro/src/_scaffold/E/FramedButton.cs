// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FramedButton : GameObject
    {
        public FramedButton(ButtonResult p0, Vector2 p1, bool p2, int p3, float p4, bool p5, int p6, bool p7, bool p8, bool p9, bool p10, Player p11) { }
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
        public void SetButtonText(bool p0, string p1, string p2) { }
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
        public void setTargetLocation(Vector2 p0, bool p1, bool p2, bool p3, bool p4) { }
        public float spawndelay;
    }
}
