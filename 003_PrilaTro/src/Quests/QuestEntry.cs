/*
 * Shows one of the three quest slots as a framed, animated panel. The constructor picks the slot's
 * QuestManager fields by QuestIndex and rolls a new quest into the slot when its target value is
 * -1. It then builds a text manager and a frame for it. After a battle, SetForResults may mark the
 * entry as having fresh progress or as newly completed. Each frame, UpdateQuestEntry advances the
 * opening animation and reports whether a tap hit the panel, and DrawQuestEntry draws the frame,
 * text and status labels. The constructor must run before the other calls, since it creates the
 * frame, lerper and text manager they use.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace PrilaTro.Quests
{
    class QuestEntry
    {
        /// <summary>
        /// Set only when the constructor had to create the quest; drives the New Quest label and
        /// the alternate frame style.
        /// </summary>
        public bool IsNewQuest;
        private FF_Frame ff_frame;
        private bool NewActionSeenInLastMision;
        /// <summary>
        /// Once set, taps on this entry are no longer reported and the arrow is hidden.
        /// </summary>
        private bool IsNewlyCompleted;
        /// <summary>
        /// Taken from the text manager's IsComplete, checked once in the constructor and again on
        /// every draw.
        /// </summary>
        public bool Complete;
        private bool CannotSkipScreen;
        /// <summary>
        /// Its Value is the frame's vertical scale; text updates and labels wait for it to pass
        /// thresholds.
        /// </summary>
        private LerpHandler_Float verticalscalelerper;
        private QuestEntryTextManager textmanager;
        /// <summary>
        /// 0, 1 or 2, selecting the Quest1, Quest2 or Quest3 fields of QuestManager.
        /// </summary>
        public int QuestIndex;

        public QuestEntry(int _QuestIndex, SpriteFont GameFont, Player localplayer)
        {
            NewActionSeenInLastMision = false;
            QuestIndex = _QuestIndex;
            CannotSkipScreen = false;

            string Headerstring = " ";
            string Levelstring = " ";
            string Progressstring = " ";
            float PercentProgress = 0;
            Complete = false;
            
            //Only mark the quest as new when it hasnt been created yet.
            IsNewQuest = false;


            // Each branch reads, and if needed fills, its own slot's static fields; any other
            // index leaves the string defaults above.
            if (QuestIndex == 0)
            {

                // A target of -1 marks an empty slot. SetNewQuest writes the five new values
                // straight into this slot's static fields through out, and SetUpQuestList then
                // gets the same slot number. This runs before GetQuestDescriptions, so the text
                // describes the new quest.
                if (QuestManager.Quest1_ObjectiveTargetValue == -1)
                {
                    IsNewQuest = true;

                    QuestManager.SetNewQuest(localplayer,
                     out QuestManager.Quest1_Level,
                     out QuestManager.Quest1_ObjectiveType,
                     out QuestManager.Quest1_ObjectiveTargetValue,
                     out QuestManager.Quest1_ObjectiveProgressValue,
                     out QuestManager.Quest1_ExtraValue);




                    QuestManager.SetUpQuestList(0);


                }

                QuestDescriptions.GetQuestDescriptions(out Headerstring,
                out Levelstring,
                out Progressstring,
                out PercentProgress,
                 QuestManager.Quest1_Level,
                     (QuestObjecteType)QuestManager.Quest1_ObjectiveType,
                     QuestManager.Quest1_ObjectiveTargetValue,
                     QuestManager.Quest1_ObjectiveProgressValue,
                     QuestManager.Quest1_ExtraValue);

            }
            else if (QuestIndex == 1)
            {
                if (QuestManager.Quest2_ObjectiveTargetValue == -1)
                {
                    IsNewQuest = true;

                    QuestManager.SetNewQuest(localplayer,
                   out QuestManager.Quest2_Level,
                   out QuestManager.Quest2_ObjectiveType,
                    out QuestManager.Quest2_ObjectiveTargetValue,
                    out QuestManager.Quest2_ObjectiveProgressValue,
                    out QuestManager.Quest2_ExtraValue);
                    QuestManager.SetUpQuestList(1);



                }

                QuestDescriptions.GetQuestDescriptions(out Headerstring,
                out Levelstring,
                out Progressstring,
                out PercentProgress,
                QuestManager.Quest2_Level,
                     (QuestObjecteType)QuestManager.Quest2_ObjectiveType,
                     QuestManager.Quest2_ObjectiveTargetValue,
                     QuestManager.Quest2_ObjectiveProgressValue,
                     QuestManager.Quest2_ExtraValue);
            }

            else if (QuestIndex == 2)
            {
                if (QuestManager.Quest3_ObjectiveTargetValue == -1)
                {
                    IsNewQuest = true;
                    QuestManager.SetNewQuest(localplayer,
                    out QuestManager.Quest3_Level,
                    out QuestManager.Quest3_ObjectiveType,
                    out QuestManager.Quest3_ObjectiveTargetValue,
                    out QuestManager.Quest3_ObjectiveProgressValue,
                    out QuestManager.Quest3_ExtraValue);
                    QuestManager.SetUpQuestList(2);



                }
                QuestDescriptions.GetQuestDescriptions(out Headerstring,
                out Levelstring,
                out Progressstring,
                out PercentProgress,
                QuestManager.Quest3_Level,
                     (QuestObjecteType)QuestManager.Quest3_ObjectiveType,
                     QuestManager.Quest3_ObjectiveTargetValue,
                     QuestManager.Quest3_ObjectiveProgressValue,
                     QuestManager.Quest3_ExtraValue);
            }

            // Created after any new quest has been written to the slot.
            textmanager = new QuestEntryTextManager(QuestIndex);

            if (textmanager.IsComplete)
            {
                Complete = true;
            }
            
            string SS = TransitionalText.QuestObjectiveTitle;
            
            SS += Headerstring;
            
            SS += TransitionalText.QuestObjective + Progressstring + "~";
            
            SS += "Dungeon: " + Levelstring;


            ff_frame = new FF_Frame(Vector2.Zero, new Vector2(960, 85), 3);
            verticalscalelerper = new LerpHandler_Float();
            verticalscalelerper.SetLerp(true, 1, 0, 3);

            ff_frame.SetForQuest(0);
            
            // New quests switch to the SetForMasseuese frame style; SetForResults makes the same
            // call for entries with fresh progress.
            if (IsNewQuest)
            {
                ff_frame.SetForMasseuese();
            }

        }

        public void SetForResults(QuestHelper helper)
        {
            // Entries with no action in the last battle are left as built. Otherwise the entry
            // blocks skipping and switches to frame style 4.
            if (helper.HadSomeActionThisBattle)
            {
                NewActionSeenInLastMision = true;
                CannotSkipScreen = true;
                ff_frame.SetForMasseuese();
                ff_frame.SetForQuest(4);

                // This uses greater than or equal, so reaching the target exactly counts as newly
                // completed. For example, progress 3 plus 2 against a target of 5 gives 5, which
                // reaches 5, so it is flagged.
                if (helper.ProgressValue + helper.NumberOfNewThingsAchievedDuringThisBattle >= helper.TargetValue)
                {
                    IsNewlyCompleted = true;
                    CannotSkipScreen = true;
                    // A newly completed quest goes back to style 0, replacing the 4 set above.
                    ff_frame.SetForQuest(0);
                }
            }

        }
        public bool UpdateQuestEntry(float DeltaTime, Vector2 Offset, Vector2[] MultiTouchTapArray)
        {

            // The lerper and frame colours advance on every update, before the tap check.
            verticalscalelerper.UpdateLerpHandler(DeltaTime);

            ff_frame.UpdateColours(DeltaTime);

            // The text manager only updates once the scale Value is above 0.8.
            if (verticalscalelerper.Value > 0.8f)
            {
                textmanager.UpdateTextManager(DeltaTime);
            }
            bool TouchedScreenLevelDoesNotCarryThrough = false;
            // Entries with a negative X are skipped. After the first hit, the remaining taps are
            // not tested. The hit test is placed at the frame position plus Offset.
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0)
                {
                    if (!TouchedScreenLevelDoesNotCarryThrough)
                    {
                        TouchedScreenLevelDoesNotCarryThrough = MathStuff.CheckPointCollision(false, ff_frame.vLocation + Offset, 1, 1000, 150, MultiTouchTapArray[i]);
                    }

                }
            }

            // A newly completed entry never reports a tap, whatever was touched.
            if (IsNewlyCompleted)
            {
                TouchedScreenLevelDoesNotCarryThrough = false;
            }

            return TouchedScreenLevelDoesNotCarryThrough;

        }
        public void DrawQuestEntry(SpriteBatch PointSpriteBatch, SpriteFont GameFont, Texture2D HUDSheet, Vector2 Offset, bool SkipArrow = false, float NewWidth = -1)
        {

            // -1 keeps the frame's own width. Any other width is swapped in for this one draw and
            // then restored, so the stored width seen by later draws is unchanged.
            if (NewWidth != -1)
            {
                float OldWidth = ff_frame.WidthAndHeight.X;

                ff_frame.WidthAndHeight.X = NewWidth;

                ff_frame.DrawFF_Frame(PointSpriteBatch, HUDSheet, verticalscalelerper.Value, Offset);

                ff_frame.WidthAndHeight.X = OldWidth;


            }
            else
            {
                ff_frame.DrawFF_Frame(PointSpriteBatch, HUDSheet, verticalscalelerper.Value, Offset);
            }



            // Text is drawn at the frame position plus Offset, the same origin the tap test uses.
            textmanager.DrawTextManager(PointSpriteBatch, GameFont, ff_frame.vLocation + Offset);

            // Complete is refreshed after the text manager draws, so the label below can appear in
            // the same draw.
            if (textmanager.IsComplete)
            {
                Complete = true;
            }

            // Labels appear only once the scale reaches 0.9. SkipArrow hides all three labels, not
            // just the arrow.
            if (verticalscalelerper.Value >= 0.9f)
            {
                if (!SkipArrow)
                {
                    if (IsNewQuest)
                    {
                        TextFunctions.DrawTextWithDropShadow("New Quest", 4, Offset + new Vector2(850, 35), Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, PointSpriteBatch, Game1.ReferenceScreenRes, true);
                    }

                    if (Complete)
                    {
                        TextFunctions.DrawTextWithDropShadow("Quest Complete!", 4, Offset + new Vector2(800, 35), Color.Green, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, PointSpriteBatch, Game1.ReferenceScreenRes, true);
                    }



                    // The arrow is hidden for a newly completed entry, in line with
                    // UpdateQuestEntry ignoring its taps.
                    if (!IsNewlyCompleted)
                    {
                        TextFunctions.DrawTextWithDropShadow(">", 10, Offset + new Vector2(900, -8), Color.Green, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, PointSpriteBatch, Game1.ReferenceScreenRes);
                    }
                }


            }


        }
    }
}
