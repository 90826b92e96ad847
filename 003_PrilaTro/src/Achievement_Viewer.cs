/*
 * Runs the achievements screen: a paged grid of achievement entries, a detail view for one chosen
 * entry with its text in a tutorial box, and Back and OK buttons, all slid on and off screen by
 * offset lerps. Setup must run before the update and draw methods, because it builds the grid and
 * the Back button that both of them use. Each frame, UpdateAchievementViwer advances every lerp
 * and reads taps and the hardware back flag. When a page turn, entry choice, close or exit starts,
 * it re-aims the lerps. DrawAchievementViewer then reads the same offsets and flags to place
 * everything. Update returns false once the exit slide has carried the Back button off screen.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro
{
    /// <summary>
    /// Keeps the screen's state between frames. The boolean flags below form a small state machine:
    /// grid view, page turn, entry open, entry closing and exiting. Update and Draw must see the
    /// same flags in the same frame for the offsets to match.
    /// </summary>
    class Achievement_Viewer
    {
        /// <summary>
        /// Offset of the grid page now shown. The same offset is passed to the grid's tap test and
        /// to DrawAchievementGrid2, so taps and drawing line up while the page slides.
        /// </summary>
        Lerp_OffsetManager mLerpControllerForScreen2 = new Lerp_OffsetManager();
        /// <summary>
        /// Offset of the page being left during a page turn. It is drawn through
        /// DrawAchievementGrid3 only while mIsLerpPageOff is set.
        /// </summary>
        Lerp_OffsetManager mLerpControllerForScreen3 = new Lerp_OffsetManager();
        /// <summary>
        /// Offset of the chosen entry's detail view. It slides between X = -reference width and X =
        /// 200, always at Y = 328.
        /// </summary>
        Lerp_OffsetManager mLerpSelectedEntry = new Lerp_OffsetManager();
        /// <summary>
        /// Rebuilt by every Setup call, so it is null until Setup has run once.
        /// </summary>
        Achievements_EntriesGrid achievementgrid;
        /// <summary>
        /// This scale, together with mTutPos and mTutLength, is handed unchanged to every
        /// SetUpTutorial call in SetAchievementMessage.
        /// </summary>
        float mTutScale = 3;
        Vector2 mTutPos = new Vector2(500, 230);
        String mTutLength = "HHHHHHHHHHHHHHHHHHHHHHHHHH";
        /// <summary>
        /// Entry returned by the grid's last tap. It may be a page-turn entry (mDirectional 1 or 2)
        /// rather than a real achievement. It is set back to null when the detail view finishes
        /// closing.
        /// </summary>
        Achievement_Entry mSelectedEntry;
        /// <summary>
        /// Replaced with a new box on each entry choice. It is only updated and drawn while
        /// mIsEntryChosen is true.
        /// </summary>
        TutorialBox mTutbox;
        /// <summary>
        /// True from the moment an entry is chosen until the OK button has slid past the left edge
        /// after closing. While it is true, the grid stops updating and the detail view is updated
        /// and drawn.
        /// </summary>
        bool mIsEntryChosen;
        /// <summary>
        /// Moves the tutorial box. Draw reads its lerpoffsetmanager offset for the box position.
        /// </summary>
        ShopLerper mLerpText = new ShopLerper();
        /// <summary>
        /// Shared by every lerp and button lerper in this class, so all the slides run at the same
        /// rate and finish together.
        /// </summary>
        float mLerpSpeed = 1.7f;
        /// <summary>
        /// Set when OK is pressed. The detail view stays open until the OK button's X drops below
        /// zero, and only then does the grid take input again.
        /// </summary>
        bool mIsEntryClosed;
        /// <summary>
        /// Set when a page turn starts. It is cleared by DrawAchievementViewer, not by Update, once
        /// the outgoing page's lerp completes.
        /// </summary>
        bool mIsLerpPageOff;
        /// <summary>
        /// Set when Back is pressed. Update then returns false on the first frame the Back button's
        /// X has left the screen range.
        /// </summary>
        bool mIsLerping;
        /// <summary>
        /// Created only when an entry is chosen, so it is null before then. This is why it is
        /// checked for null before updating and drawing.
        /// </summary>
        UIButton mOK;
        UIButton mBack;
        /// <summary>
        /// Builds a fresh tutorial box whose text depends on the entry's type and on whether the
        /// entry is unlocked.
        /// </summary>
        public void SetAchievementMessage(Achievement_Entry _entry, SpriteFont _gameFont)
        {
            // A new box on each call means no text or state from the previously viewed entry
            // carries over.
            mTutbox = new TutorialBox();
            // Each case follows the same pattern with its own numbered text pair. A type with no
            // case here leaves the new box without any SetUpTutorial call.
            switch (_entry.mAchievementType)
            {
                case AchievementType.Level_AnyHeroToLevel1:
                    // Unlock state is read from mSelectedEntry, not from _entry. The only caller
                    // passes mSelectedEntry, so both name the same object, but mSelectedEntry must
                    // be set before this call.
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        // For an unlocked entry, the title and the description are joined with
                        // "~~" between them.
                        mTutbox.SetUpTutorial(AllGameText.Achievement001 + "~~" + AllGameText.AchievementDescription001, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        // For a locked entry, the starting message is put directly in front of the
                        // description, with no "~~" separator.
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription001, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;

                case AchievementType.Level_AnyHeroToLevel10:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement002 + "~~" + AllGameText.AchievementDescription002, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription002, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;

                case AchievementType.Level_AnyHeroToLevel30:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement003 + "~~" + AllGameText.AchievementDescription003, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription003, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;

                case AchievementType.Level_AnyHeroToLevel50:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement004 + "~~" + AllGameText.AchievementDescription004, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription004, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Capture_your1stmonster:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement005 + "~~" + AllGameText.AchievementDescription005, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription005, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Capture_30monsters:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement006 + "~~" + AllGameText.AchievementDescription006, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription006, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Capture_100monsters:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement007 + "~~" + AllGameText.AchievementDescription007, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription007, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Capture_20UniqueMonsters:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement008 + "~~" + AllGameText.AchievementDescription008, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription008, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Capture_40UniqueMonsters:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement009 + "~~" + AllGameText.AchievementDescription009, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription009, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Capture_100UniqueMonsters:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement010 + "~~" + AllGameText.AchievementDescription010, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription010, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Release_1Monster:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement011 + "~~" + AllGameText.AchievementDescription011, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription011, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Build_your1stDice:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement012 + "~~" + AllGameText.AchievementDescription012, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription012, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Build_10Dice:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement013 + "~~" + AllGameText.AchievementDescription013, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription013, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Build_50Dice:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement014 + "~~" + AllGameText.AchievementDescription014, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription014, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Unlock_Wizard:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement015 + "~~" + AllGameText.AchievementDescription015, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription015, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Unlock_Ninja:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement016 + "~~" + AllGameText.AchievementDescription016, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription016, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Unlock_Hunter:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement017 + "~~" + AllGameText.AchievementDescription017, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription017, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.ObtainItem_AttackAPull:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement018 + "~~" + AllGameText.AchievementDescription018, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription018, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Smash_1Dice:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement019 + "~~" + AllGameText.AchievementDescription019, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription019, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Smash_10Dice:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement020 + "~~" + AllGameText.AchievementDescription020, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription020, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Build_15CaptureDiceToWizard:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement021 + "~~" + AllGameText.AchievementDescription021, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription021, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Build_50CaptureDiceToWizard:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement022 + "~~" + AllGameText.AchievementDescription022, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription022, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Complete_50Quests:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement023 + "~~" + AllGameText.AchievementDescription023, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription023, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Kill_200Monsters:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement024 + "~~" + AllGameText.AchievementDescription024, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription024, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Capture_HeartBeaterMonster:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement025 + "~~" + AllGameText.AchievementDescription025, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription025, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Roll_2000DiceDamage:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement026 + "~~" + AllGameText.AchievementDescription026, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription026, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Train_MonsterTolvl30:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement027 + "~~" + AllGameText.AchievementDescription027, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription027, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Defeat_1inPVP:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement028 + "~~" + AllGameText.AchievementDescription028, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription028, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Defeat_10inPVP:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement029 + "~~" + AllGameText.AchievementDescription029, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription029, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Defeat_50inPVP:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement030 + "~~" + AllGameText.AchievementDescription030, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription030, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Defeat_100inPVP:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement031 + "~~" + AllGameText.AchievementDescription031, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription031, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Defeat_500inPVP:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement032 + "~~" + AllGameText.AchievementDescription032, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription032, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
                case AchievementType.Steal_500TrophyDice:
                    if (mSelectedEntry.IsAchievementUnlocked())
                    {
                        mTutbox.SetUpTutorial(AllGameText.Achievement033 + "~~" + AllGameText.AchievementDescription033, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    else
                    {
                        mTutbox.SetUpTutorial(AllGameText.AchievementStartingMessage + AllGameText.AchievementDescription033, _gameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                    }
                    break;
            }

        }
        /// <summary>
        /// Passes the lookup straight to the grid. Calling it before Setup throws a
        /// NullReferenceException, because achievementgrid is still null.
        /// </summary>
        public Achievement_Entry GetAchievementEntry(AchievementType _type)
        {
            return achievementgrid.GetAchievementEntry(_type);
        }
        /// <summary>
        /// Returns the screen to its opening state. It can be called again to re-enter the screen
        /// cleanly.
        /// </summary>
        public void Setup()
        {
            Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.Achievements);
            // All flags and references are cleared here, so a later entry to the screen opens on
            // the grid and not part way through a page turn, an open entry or an exit.
            mIsEntryChosen = false;
            mIsEntryClosed = false;
            mIsLerping = false;
            mIsLerpPageOff = false;
            mSelectedEntry = null;
            mOK = null;
            mBack = null;
            // A new grid is built and filled on every Setup, so it reflects the current unlock
            // state each time the screen opens.
            achievementgrid = new Achievements_EntriesGrid();
            achievementgrid.SetUpEntriesGrid();
            // The Back button sits at (100, 550) and lerps in from the right.
            mBack = new UIButton(new Vector2(100, 550), new Vector2(100, 4));
            mBack.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
            mBack.SetTitle(AllGameText.Button_Back);
            // The grid starts two reference widths to the right and slides to zero, entering
            // alongside the Back button.
            mLerpControllerForScreen2.SetUpCustomLerp(new Vector2(Game1.ReferenceScreenRes.X * 2, 0), new Vector2(0, 0));
            mLerpControllerForScreen2.SetLerpSpeed(mLerpSpeed);

            // Start and end are the same point, so the outgoing-page offset stays parked two
            // screen heights below until a page turn re-aims it.
            mLerpControllerForScreen3.SetUpCustomLerp(new Vector2(0, Game1.ReferenceScreenRes.Y * 2), new Vector2(0, Game1.ReferenceScreenRes.Y * 2));
            mLerpControllerForScreen3.SetLerpSpeed(mLerpSpeed);
        }
        /// <summary>
        /// Advances one frame and handles input. It returns false only on the frame the exit slide
        /// finishes, and true on every other frame.
        /// </summary>
        public bool UpdateAchievementViwer(float _deltaTime, Vector2[] _multiTouchTapArray, SpriteFont _gameFont, Player localplayer)
        {
            //the animations for the achievement grid 
            mLerpControllerForScreen2.UpdateLerp(_deltaTime);
            // All lerps advance before any position checks, so the tests below use this frame's
            // positions.
            mLerpControllerForScreen3.UpdateLerp(_deltaTime);
            mBack.UpdateLerper(_deltaTime);
            mLerpSelectedEntry.UpdateLerp(_deltaTime);
            // The grid is frozen while an entry is open or closing, so its own animation does not
            // run behind the detail view.
            if (mIsEntryChosen == false)
            {
                achievementgrid.UpdateAchievmentGrid(_deltaTime);

            }
            // Exit ends when the Back button leaves the range 0 to reference width. Back slides
            // off to the right, so in practice the right-edge test is the one that ends it. The
            // flag is cleared before returning, so an unexpected extra call does not return false
            // again.
            if (mIsLerping)
            {
                if (mBack.GetPos().X < 0 || mBack.GetPos().X >= Game1.ReferenceScreenRes.X)
                {
                    mIsLerping = false;
                    return false;
                }
            }
            // OK only exists after an entry has been chosen.
            if (mOK != null)
            {
                mOK.UpdateLerper(_deltaTime);
            }
            // The text lerp, the tutorial box and the entry are all advanced together, so the
            // detail view moves as one unit.
            if (mIsEntryChosen)
            {
                mLerpText.Update(_deltaTime);
                mTutbox.UpdateTutorialBox(_deltaTime);
                mSelectedEntry.UpdateEntry(_deltaTime);
                if (mIsEntryClosed)
                {
                    // OK slides off to the left when closing, so an X below zero marks the close
                    // as finished. After this point the grid updates again.
                    if (mOK.GetPos().X < 0)
                    {
                        mIsEntryChosen = false;
                        mSelectedEntry = null;
                    }
                }
                bool btnLClick = false;
                // mOK is not null here, because it is created in the same branch that sets
                // mIsEntryChosen.
                btnLClick = mOK.IsButtonClicked(_deltaTime, _multiTouchTapArray);
                // The hardware back press counts as OK only while the OK button's X is zero or
                // more. Once it has slid off to the left, the press no longer closes the entry
                // again.
                if (localplayer.playerinput.BackbuttonPressed)
                {
                    if (mOK != null)
                    {
                        if (mOK.GetPos().X >= 0)
                        {
                            btnLClick = true;
                        }
                    }
                }
                if (btnLClick)
                {
                    // The back flag is cleared first, so the Back-button check later in this same
                    // frame does not also treat the press as a request to leave the screen.
                    localplayer.playerinput.BackbuttonPressed = false;
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    mIsEntryClosed = true;


                    // The grid comes back from two screen heights above to zero. This reverses the
                    // slide that opening the entry started.
                    mLerpControllerForScreen2.SetUpCustomLerp(new Vector2(0, -Game1.ReferenceScreenRes.Y * 2), new Vector2(0, 0));
                    mLerpControllerForScreen2.SetLerpSpeed(mLerpSpeed);
                    // Back is put back at its home position before lerping in from the left. This
                    // is needed because opening the entry slid it off to the left.
                    mBack.SetPos(new Vector2(100, 550));
                    mBack.SetupLerper(UIObject.LERP_TYPE.LEFT, mLerpSpeed);
                    mOK.LerpOffScreen();
                    // The detail view slides from (200, 328) to one reference width left of the
                    // screen. This reverses the opening slide set in the else branch below.
                    mLerpSelectedEntry.SetUpCustomLerp(new Vector2(200, 328), new Vector2(-Game1.ReferenceScreenRes.X, 328));
                    mLerpSelectedEntry.SetLerpSpeed(mLerpSpeed);
                    mLerpText.LerpOffscreen();
                }
            }
            // Taps are tested against the grid at its current offset. This runs every frame, even
            // while an entry is open and the grid is slid off screen.
            if (achievementgrid.IsAnyAchievementSelected(_deltaTime, _multiTouchTapArray, new Vector2(mLerpControllerForScreen2.Offset.X, mLerpControllerForScreen2.Offset.Y)))
            {
                mSelectedEntry = achievementgrid.GetSelectedAchievement();
                // Value 2 turns to the next page. The old page moves from zero up to -2 ×
                // reference height, while the new page rises from +2 × reference height to zero,
                // so the pages scroll upward together.
                if (mSelectedEntry.mDirectional == 2)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    achievementgrid.GoToNextPage();
                    mIsLerpPageOff = true;
                    mLerpControllerForScreen3.SetUpCustomLerp(new Vector2(0, 0), new Vector2(0, -Game1.ReferenceScreenRes.Y * 2));
                    mLerpControllerForScreen3.SetLerpSpeed(mLerpSpeed);
                    mLerpControllerForScreen2.SetUpCustomLerp(new Vector2(0, Game1.ReferenceScreenRes.Y * 2), new Vector2(0, 0));
                    mLerpControllerForScreen2.SetLerpSpeed(mLerpSpeed);
                }
                else if (mSelectedEntry.mDirectional == 1)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    achievementgrid.GoToPreviousPage();
                    mIsLerpPageOff = true;
                    mLerpControllerForScreen3.SetUpCustomLerp(new Vector2(0, 0), new Vector2(0, Game1.ReferenceScreenRes.Y * 2));
                    mLerpControllerForScreen3.SetLerpSpeed(mLerpSpeed);
                    mLerpControllerForScreen2.SetUpCustomLerp(new Vector2(0, -Game1.ReferenceScreenRes.Y * 2), new Vector2(0, 0));
                    mLerpControllerForScreen2.SetLerpSpeed(mLerpSpeed);
                }
                else
                {
                    // Any other mDirectional value opens the detail view for the tapped
                    // achievement.
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                    mIsEntryChosen = true;
                    mIsEntryClosed = false;
                    // mSelectedEntry is assigned above before this call, which
                    // SetAchievementMessage relies on to read the unlock state.
                    SetAchievementMessage(mSelectedEntry, _gameFont);
                    mSelectedEntry.SwichToSelectedView();
                    // The entry slides in from one reference width off the left edge to X = 200,
                    // with Y held at 328.
                    mLerpSelectedEntry.SetUpCustomLerp(new Vector2(-Game1.ReferenceScreenRes.X, 328), new Vector2(200, 328));
                    mLerpSelectedEntry.SetLerpSpeed(mLerpSpeed);
                    // The grid slides from zero up to -2 × reference height, clearing space for
                    // the detail view.
                    mLerpControllerForScreen2.SetUpCustomLerp(new Vector2(0, 0), new Vector2(0, -Game1.ReferenceScreenRes.Y * 2));
                    mLerpControllerForScreen2.SetLerpSpeed(mLerpSpeed);
                    // Back leaves to the left, so its X goes negative. This stops the hardware
                    // back press from triggering it while the entry is open.
                    mBack.LerpOffScreen(UIObject.LERP_TYPE.LEFT);
                    // A new OK button is built in Back's place on each choice, lerping in from the
                    // left. Any earlier one is discarded.
                    mOK = new UIButton(new Vector2(100, 550), new Vector2(100, 4));
                    mOK.SetTitle(AllGameText.Button_OK);
                    mOK.SetupLerper(UIObject.LERP_TYPE.LEFT, mLerpSpeed);
                    mLerpText.SetUp();
                }
            }
            // Back is checked every frame, including while an entry is open. The X test below and
            // the flag clearing done by OK keep it from firing during that time.
            bool btnRClick = false;
            btnRClick = mBack.IsButtonClicked(_deltaTime, _multiTouchTapArray);
            // The hardware back press triggers Back only while Back's X is zero or more, meaning
            // while it has not slid off to the left.
            if (localplayer.playerinput.BackbuttonPressed)
            {
                if (mBack != null)
                {
                    if (mBack.GetPos().X >= 0)
                    {
                        btnRClick = true;
                    }
                }
            }
            if (btnRClick)
            {
                localplayer.playerinput.BackbuttonPressed = false;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                // Marks the exit as started. Later frames compare Back's position against the
                // screen bounds to decide when to return false.
                mIsLerping = true;
                mBack.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
                // The grid slides from wherever it is now, keeping its current Y, out to two
                // reference widths on the right. This works even if Back is pressed in the middle
                // of a slide.
                mLerpControllerForScreen2.SetUpCustomLerp(new Vector2(mLerpControllerForScreen2.Offset.X, mLerpControllerForScreen2.Offset.Y), new Vector2(Game1.ReferenceScreenRes.X * 2f, mLerpControllerForScreen2.Offset.Y));
                mLerpControllerForScreen2.SetLerpSpeed(mLerpSpeed);
            }
            // True means the screen stays active for another frame.
            return true;
        }
        /// <summary>
        /// Draws in this order: the current page, the outgoing page during a turn, the detail view
        /// and tutorial box, then the buttons.
        /// </summary>
        public void DrawAchievementViewer(SpriteBatch _pointSpriteBatch, SpriteBatch _pointSpriteBatchToPlayer, SpriteFont _gameFont, Texture2D _HUDSheet, Texture2D _spriteSheet)
        {
            // The current page is always drawn at the shared grid offset, including when it is
            // slid off screen behind an open entry.
            achievementgrid.DrawAchievementGrid2(_pointSpriteBatch, _HUDSheet, _spriteSheet, _gameFont, new Vector2(mLerpControllerForScreen2.Offset.X, mLerpControllerForScreen2.Offset.Y));

            if (mIsLerpPageOff)
            {
                // The outgoing page is drawn only until its lerp completes. The page-turn flag is
                // cleared here in Draw, so the extra page stops being drawn from the following
                // frame.
                if (mLerpControllerForScreen3.IsLerpComplete() == false)
                {
                    achievementgrid.DrawAchievementGrid3(_pointSpriteBatch, _HUDSheet, _spriteSheet, _gameFont, new Vector2(mLerpControllerForScreen3.Offset.X, mLerpControllerForScreen3.Offset.Y));
                }
                else
                {
                    mIsLerpPageOff = false;
                }
            }
            if (mIsEntryChosen)
            {
                // The detail view and the tutorial box each use their own offset, so they slide in
                // and out independently of the grid.
                Vector2 viewOffset = new Vector2(mLerpSelectedEntry.Offset.X, mLerpSelectedEntry.Offset.Y);
                mSelectedEntry.DrawSelectedEntry(_pointSpriteBatch, _HUDSheet, _spriteSheet, _gameFont, viewOffset);
                mTutbox.DrawTutorialBox(_gameFont, _pointSpriteBatch, _HUDSheet, new Vector2(mLerpText.lerpoffsetmanager.Offset.X, mLerpText.lerpoffsetmanager.Offset.Y));
            }
            if (mOK != null)
            {
                // Buttons are drawn through the second sprite batch, separate from the grid and
                // the detail view. OK keeps being drawn after it has slid off.
                mOK.DrawButton(_pointSpriteBatchToPlayer, _spriteSheet, _gameFont);
            }
            mBack.DrawButton(_pointSpriteBatchToPlayer, _spriteSheet, _gameFont);
        }
    }
}
