// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class StorySceneManager
    {
        public bool AutoSkipToEndOfCutScene;
        public static bool BlockCaptureDiceRollButton;
        public void SetUpStoryScene(Hero p0, SpriteFont GameFont, Game1 p2) { }
        public bool StoryComplete;
        public static bool TutorialCaptureGame_GoToNextPhase;
        public void updateStoryRoom(float DeltaTime, Vector2[] MultiTouchTapArray, SpriteFont GameFont, Game1 p3, Player localplayer) { }
    }
}
