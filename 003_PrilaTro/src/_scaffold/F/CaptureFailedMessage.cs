// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CaptureFailedMessage
    {
        public void DrawCaptureFailedMessage(SpriteBatch p0, SpriteFont p1, Vector2 p2) { }
        public void SetUpCaptureFailedMessage() { }
        public void UpdateCaptureFailedmessage(float p0) { }
    }
}
