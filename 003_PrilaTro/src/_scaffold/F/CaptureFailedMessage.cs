// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CaptureFailedMessage
    {
        public void DrawCaptureFailedMessage(SpriteBatch poinspritebatchtoplayer, SpriteFont GameFont, Vector2 AboveHeadOrigin) { }
        public void SetUpCaptureFailedMessage() { }
        public void UpdateCaptureFailedmessage(float DeltaTime) { }
    }
}
