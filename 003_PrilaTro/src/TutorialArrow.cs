// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class TutorialArrow : GameObject
    {
        public TutorialArrow(int p0) { }
        public TutorialArrow(bool p0) { }
        public void DrawTutorialArrow(SpriteBatch p0, Texture2D p1) { }
        public void UpdateTutorialArrow(float DeltaTime) { }
    }
}
