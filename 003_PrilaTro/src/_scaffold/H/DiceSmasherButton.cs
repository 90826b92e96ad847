// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class DiceSmasherButton
    {
        public DiceSmasherButton(SmashButtonType p0) { }
        public void DrawButton(SpriteBatch p0, Texture2D p1, Vector2 p2) { }
        public void LimitReached() { }
        public void NoLimit() { }
        public void SetPressed(bool p0) { }
        public bool UpdateButton(Vector2[] p0, Vector2 p1, float p2) { return default; }
        public bool UpdateSmashButton(Vector2[] MultiTouchTouchLocations, Vector2 p1, float DeltaTime) { return default; }
    }
}
