// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class TweakButton
    {
        public enum BUTTON_TYPE
        {
            LEFT,
            RIGHT,
        }
        public TweakButton(Vector2 p0, Vector2 p1) { }
        public void DrawTweakButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 p3) { }
        public int GetCurrentValue() { return default; }
        public void SetCyclicflag(bool p0) { }
        public void SetTitle(string p0) { }
        public TweakButton.BUTTON_TYPE UpdateOption(float DeltaTime, Vector2[] MultitouchTouchLocations, Vector2 p2) { return default; }
        public int mCurrentValue;
        public float mMaxLimit;
        public float mMinLimit;
        public float mStepValue;
    }
}
