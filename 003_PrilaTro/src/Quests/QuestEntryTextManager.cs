using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.Quests
{
    /// <summary>
    /// The texts of one quest panel: the goal, the dungeon and the progress. A quest that moved on
    /// in the last battle counts its progress up from where it stood before the battle, one step
    /// at a time; the quest is complete once the count shown reaches its target.
    /// </summary>
    public class QuestEntryTextManager : GameObject
    {
        public bool IsComplete;

        int QuestIndex;
        int ShownProgress;
        float StepTimer;
        string Headerstring;
        string Levelstring;
        string Progressstring;

        static float StepTime = 0.3f;

        public QuestEntryTextManager(int _QuestIndex)
        {
            QuestIndex = _QuestIndex;
            ShownProgress = QuestSlot.Read(QuestIndex).ProgressValue;

            if (QuestManager.quests_list != null && QuestManager.quests_list[QuestIndex].HadSomeActionThisBattle)
            {
                ShownProgress = QuestManager.quests_list[QuestIndex].ProgressValue;
            }
            SetTexts();
            SetAlpha(false, 0.3f, 0, 1);
        }

        void SetTexts()
        {
            QuestSlot slot = QuestSlot.Read(QuestIndex);
            float PercentProgress;
            QuestDescriptions.GetQuestDescriptions(out Headerstring, out Levelstring, out Progressstring, out PercentProgress,
                slot.Level, (QuestObjecteType)slot.ObjectiveType, slot.TargetValue, ShownProgress, slot.ExtraValue);
            IsComplete = slot.TargetValue != -1 && ShownProgress >= slot.TargetValue;
        }

        public void UpdateTextManager(float DeltaTime)
        {
            UpdateColours(DeltaTime);

            if (ShownProgress < QuestSlot.Read(QuestIndex).ProgressValue)
            {
                StepTimer += DeltaTime;
                if (StepTimer > StepTime)
                {
                    StepTimer = 0;
                    ShownProgress++;
                    SetTexts();
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                }
            }
        }

        /// <summary>
        /// Location is the panel's top-left corner.
        /// </summary>
        public void DrawTextManager(SpriteBatch PointSpriteBatch, SpriteFont GameFont, Vector2 Location)
        {
            TextFunctions.DrawTextWithDropShadow(Headerstring, 3, Location + new Vector2(30, 12), Color.White, fAlpha, GameFont, PointSpriteBatch, Game1.ReferenceScreenRes);
            TextFunctions.DrawTextWithDropShadow(TransitionalText.QuestObjective + " " + Progressstring, 2.5f, Location + new Vector2(30, 42), IsComplete ? Color.Green : Color.Goldenrod, fAlpha, GameFont, PointSpriteBatch, Game1.ReferenceScreenRes);
            TextFunctions.DrawTextWithDropShadow(Levelstring, 2.5f, Location + new Vector2(30, 68), Color.LightBlue, fAlpha, GameFont, PointSpriteBatch, Game1.ReferenceScreenRes);
        }
    }
}
