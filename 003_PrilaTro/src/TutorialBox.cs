// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class TutorialBox
    {
        public void CheckForTapToSkipText(Vector2[] MultiTouchTapArray, bool HasPhoenixUpBeenViewedHowChanged, Player localplayer) { }
        public void DeactivateBox() { }
        public void DrawTutorialBox(SpriteFont p0, SpriteBatch p1, Texture2D p2, Vector2 p3 = default) { }
        public void SetUpTutorial(string Message, SpriteFont _gameFont, ActiveTutorialMode p2, bool p3, Vector2 mTutPos, string mTutLength, float mTutScale = default, bool UseCursor = default) { }
        public void UpdateTutorialBox(float DeltaTime) { }
        public Paragraph paragraph;
    }
}
