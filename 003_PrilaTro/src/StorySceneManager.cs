using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The story room: plays the conversation StoryCheck picked (StoryCheck.ActiveStoryElement),
    /// event by event from StoryCueSheet. Each event shows its text box and waits for a tap, held
    /// at least its hold time; a coin event throws coins on that tap, and the capture dice demo
    /// runs in the battle overlay meanwhile, its roll blocked while a text box explains it.
    /// StoryComplete is set once the events run out; the back button skips to the end.
    /// </summary>
    public class StorySceneManager
    {
        public bool StoryComplete;
        public bool AutoSkipToEndOfCutScene;
        public static bool BlockCaptureDiceRollButton;
        public static bool TutorialCaptureGame_GoToNextPhase;

        int StoryID;
        StoryEventType storyeventtype;
        float HoldTime;
        float EventTimer;
        TutorialBox textbox = new TutorialBox();

        /// <summary>
        /// The least time an event shows before a tap moves on, so one tap does not skip two.
        /// </summary>
        const float MinimumShowTime = 0.5f;

        public void SetUpStoryScene(Hero hero, SpriteFont GameFont, Game1 Game1Instance)
        {
            StoryID = 0;
            StoryComplete = false;
            AutoSkipToEndOfCutScene = false;
            TutorialCaptureGame_GoToNextPhase = false;
            LoadStoryEvent(Game1Instance, Game1Instance.localplayer, GameFont);
        }

        void LoadStoryEvent(Game1 Game1Instance, Player localplayer, SpriteFont GameFont)
        {
            string BoxText;
            Vector2 Position;
            bool LastEvent;
            bool BeyondLastEvent;
            StoryCueSheet.GetStoryState(ref StoryID, out BoxText, out storyeventtype, out HoldTime, out Position, out LastEvent, out BeyondLastEvent, localplayer, GameFont);
            EventTimer = 0;

            if (BeyondLastEvent)
            {
                EndStory(Game1Instance);
                return;
            }

            BlockCaptureDiceRollButton = storyeventtype == StoryEventType.CaptureDiceMiniGameWithTextBox;
            if (storyeventtype == StoryEventType.CaptureDiceMiniGameNoTextBox)
            {
                textbox.DeactivateBox();
            }
            else
            {
                textbox.SetUpTutorial(BoxText, GameFont, ActiveTutorialMode.None, true, Position, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 3, false);
            }
        }

        /// <summary>
        /// The conversation is over: a capture dice demo still running ends with it.
        /// </summary>
        void EndStory(Game1 Game1Instance)
        {
            StoryComplete = true;
            BlockCaptureDiceRollButton = false;
            textbox.DeactivateBox();
            if (Game1.tutorialmode == ActiveTutorialMode.CaptureDiceGameDemo01)
            {
                GameOverlayController.gameloopOverLayMode = GameLoopOverLayMode.NoOverlay;
                Game1Instance.DeactivateTutorial();
            }
        }

        public void updateStoryRoom(float DeltaTime, Vector2[] MultiTouchTapArray, SpriteFont GameFont, Game1 Game1Instance, Player localplayer)
        {
            if (StoryComplete)
            {
                return;
            }

            if (localplayer.playerinput.BackbuttonPressed)
            {
                AutoSkipToEndOfCutScene = true;
                EndStory(Game1Instance);
                return;
            }

            EventTimer += DeltaTime;
            textbox.UpdateTutorialBox(DeltaTime);

            bool Tapped = false;
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0)
                {
                    Tapped = true;
                }
            }

            if (Tapped && EventTimer > MathHelper.Max(HoldTime, MinimumShowTime))
            {
                if (storyeventtype == StoryEventType.TextBoxWithCoinsForTap)
                {
                    Game1Instance.SpawnGameCoinsWithValues(Game1.Rnd.Next(20, 50), localplayer.heroes[Game1Instance.SelectedLocalPlayerID].vLocation - new Vector2(0, 100));
                }
                StoryID++;
                LoadStoryEvent(Game1Instance, localplayer, GameFont);
            }
        }

        public void DrawStoryRoom(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D HUDSheet)
        {
            if (StoryComplete == false && storyeventtype != StoryEventType.CaptureDiceMiniGameNoTextBox)
            {
                textbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet);
            }
        }
    }
}
