// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class CameraHandler
    {
        public CameraHandler(Vector3 p0, Vector3 p1, int p2) { }
        public Vector2 BottomRight;
        public Vector2 TopLeft;
        public void UpdateCameraHandler(float p0, bool p1, Vector2 p2, Vector2[] p3, Vector2[] p4) { }
    }
}
