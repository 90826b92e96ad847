// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class UIButton
    {
        public UIButton(Vector2 p0, Vector2 p1) { }
        public void DrawButton(SpriteBatch p0, Texture2D p1, SpriteFont p2) { }
        public Vector2 GetPos() { return default; }
        public bool IsButtonClicked(float _deltaTime, Vector2[] _multiTouchTapArray) { return default; }
        public void LerpOffScreen(UIObject.LERP_TYPE p0 = default) { }
        public void SetButtonColor(UIObject.BUTTON_COLOR p0) { }
        public void SetPos(Vector2 p0) { }
        public void SetTitle(string p0) { }
        public void SetupLerper(UIObject.LERP_TYPE p0, float mLerpSpeed) { }
        public void UpdateLerper(float _deltaTime) { }
    }
}
