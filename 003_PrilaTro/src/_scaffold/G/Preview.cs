// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Content;

namespace PrilaTro
{
    public class Preview
    {
        public Preview(ContentManager SplashMngr) { }
        public int ScreenTimer;
        public void UpdatePreview(float DeltaTime) { }
        public bool canskip;
    }
}
