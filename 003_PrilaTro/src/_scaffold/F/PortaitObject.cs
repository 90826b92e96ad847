// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class PortaitObject : GameObject
    {
        public PortaitObject(Vector2 p0, float ScaleRef) { }
        public void LerpToSpecificPoint(Vector2 p0, float p1) { }
        public Vector2 ScreenLocation;
        public void SetUpLerp(bool p0, bool p1, bool p2) { }
        public Vector2 TargetLocation;
        public void UpdateablePortraitObject(float DeltaTime) { }
    }
}
