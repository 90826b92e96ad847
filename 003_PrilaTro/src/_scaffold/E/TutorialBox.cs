// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class TutorialBox
    {
        public void CheckForTapToSkipText(Vector2[] p0, bool p1, Player p2) { }
        public void DeactivateBox() { }
        public void DrawTutorialBox(SpriteFont p0, SpriteBatch p1, Texture2D p2, Vector2 p3 = default) { }
        public void SetUpTutorial(string p0, SpriteFont p1, ActiveTutorialMode p2, bool p3, Vector2 p4, string p5, float p6 = default, bool p7 = default) { }
        public void UpdateTutorialBox(float p0) { }
        public Paragraph paragraph;
    }
}
