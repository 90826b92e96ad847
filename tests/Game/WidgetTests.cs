/*
 * Builds UI widgets directly, with no game running, and drives them with tap arrays and frame
 * times the way the update loop does. ButtonAt makes an OK button 50 wide at scale 3.
 * FiveByEightFont makes a font of fixed 5-by-8 letters over an uninitialised texture, so text can
 * be measured without a graphics device. The tests cover button hit areas and slides, a scrolled
 * list of buttons, achievement pages and unlocks, tutorial typing, paragraph wrapping and a
 * stepping tweak control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro;
using Xunit;

namespace Tests.Game
{
    public class WidgetTests
    {
        /// <summary>
        /// Far off screen, so it presses nothing.
        /// </summary>
        static readonly Vector2 NoTap = new Vector2(-1000, -1000);

        /// <summary>
        /// The button is 50 wide at scale 3, so it spans 150 and reaches 75 each side of its place.
        /// That is why x 512 hits it and 512 + 76 misses.
        /// </summary>
        static FramedButton ButtonAt(Vector2 location, bool slidesOn = false)
        {
            var button = new FramedButton(ButtonResult.OK, location, false, 0, 1f, slidesOn, 0, false, false, false, false, null);
            button.DrawRect.Width = 50;
            button.scale = 3f;
            return button;
        }

        /// <summary>A font whose every letter is 5 by 8 pixels, measured without a graphics device (the texture is never drawn).</summary>
        static SpriteFont FiveByEightFont()
        {
            var texture = (Texture2D)RuntimeHelpers.GetUninitializedObject(typeof(Texture2D));
            // Printable ASCII from 32 through 126, 95 characters in all.
            var characters = Enumerable.Range(32, 95).Select(c => (char)c).ToList();
            var glyphs = characters.Select(c => new Rectangle(0, 0, 5, 8)).ToList();
            // No bearing on either side and a width of 5, so each letter advances exactly 5
            // pixels.
            var kerning = characters.Select(c => new Vector3(0, 5, 0)).ToList();
            return new SpriteFont(texture, glyphs, glyphs.ToList(), characters, 8, 0, kerning, '?');
        }

        [Theory]
        [InlineData(512f, 400f, true)]
        [InlineData(512f + 76f, 400f, false)]
        public void FramedButtonReportsItsResultForATapInsideIt(float x, float y, bool pressed)
        {
            FramedButton button = ButtonAt(new Vector2(512, 400));
            // An off-screen tap comes first in the array, so a press anywhere in the array still
            // counts.
            Assert.Equal(pressed, button.UpdateButton(new[] { NoTap, new Vector2(x, y) }, 1f / 60));
            Assert.Equal(ButtonResult.OK, button.buttonresult);
        }

        [Fact]
        public void ButtonSlidesOnAndTakesNoTapsWhenDisabledOrLeaving()
        {
            FramedButton button = ButtonAt(new Vector2(512, 400), slidesOn: true);
            // A button that slides on starts far below at y 1152 and reaches its target within 60
            // frames.
            Assert.Equal(new Vector2(512, 768 * 1.5f), button.vLocation);
            for (int i = 0; i < 60; i++)
                button.UpdateButton(new[] { NoTap }, 1f / 60);
            Assert.Equal(button.TargetLocation, button.vLocation);
            Assert.True(TestButton.canPressBackButton(button));

            // A disabled button, or one sliding off, takes no tap and can't be pressed by back.
            button.SetDisabled();
            Assert.False(button.UpdateButton(new[] { new Vector2(512, 400) }, 1f / 60));
            Assert.False(TestButton.canPressBackButton(button));
            button.SetEnabled();
            button.LerpOffScreen();
            Assert.False(button.UpdateButton(new[] { new Vector2(512, 400) }, 1f / 60));
            Assert.False(TestButton.canPressBackButton(button));
            for (int i = 0; i < 60; i++)
                button.UpdateButton(new[] { NoTap }, 1f / 60);
            // After sliding off, the button ends at its original location.
            Assert.Equal(button.OriginalLocation, button.vLocation);
        }

        [Fact]
        public void ScrolledListButtonIsTappedWhereItIsDrawn()
        {
            // Four buttons 60 apart, 48 high: the list ends at 204, so a window 100 high scrolls up by 104 at most.
            var buttons = Enumerable.Range(0, 4).Select(i => ButtonAt(new Vector2(144, 60 * i))).ToList();
            var scroller = new FramedButtonScroller();
            scroller.SetNewScrollWindow(new Rectangle(0, 80, 300, 100));
            // A large upward move clamps the scroll at its maximum of 104.
            scroller.UpdateScroller(buttons, true, new Vector2(0, -1000));

            // The first tap, at y 96, maps to 96 - 80 + 104 = 120 in the list, which is the third
            // button's y. The second tap, at y 300, lies below the window.
            Vector2[] taps = scroller.GetTapArrayForScroller(new[] { new Vector2(144, 80 - 104 + 120), new Vector2(144, 300) });
            Assert.Equal(new[] { false, false, true, false }, buttons.Select(b => b.UpdateButton(taps, 0f, Vector2.Zero, true)));
            // A tap outside the window is replaced with (-10000,-10000), so it can press nothing.
            Assert.Equal(new Vector2(-10000, -10000), taps[1]);
        }

        [Theory]
        [InlineData(AchievementType.Build_10Dice, 10)]
        public void AchievementUnlocksExactlyAtItsGoal(AchievementType type, int goal)
        {
            Assert.Equal(goal, new AchievementValidator().GetAchievementMaxValue(type));
            var grid = new Achievements_EntriesGrid();
            grid.SetUpEntriesGrid();
            Achievement_Entry entry = grid.GetAchievementEntry(type);
            Assert.Equal(type, entry.mAchievementType);

            // Nine tenths of the goal leaves the achievement locked; reaching one unlocks it, and
            // the progress then reads exactly 1.
            entry.AmountAddToProgressBar((float)(goal - 1) / goal);
            Assert.False(entry.IsAchievementUnlocked());
            entry.AmountAddToProgressBar((float)goal / goal);
            Assert.True(entry.IsAchievementUnlocked());
            Assert.Equal(1f, entry.GetProgressValue());
        }

        [Fact]
        public void AchievementPagesTurnWithTheirArrows()
        {
            var grid = new Achievements_EntriesGrid();
            grid.SetUpEntriesGrid();
            Vector2 firstTile = new Vector2(212, 230), leftArrow = new Vector2(60, 400), rightArrow = new Vector2(1024 - 60, 400);

            // On the first page the left arrow selects nothing, while the right arrow is
            // selectable and reports direction 2.
            Assert.False(grid.IsAnyAchievementSelected(0, new[] { leftArrow }, Vector2.Zero));
            Assert.True(grid.IsAnyAchievementSelected(0, new[] { rightArrow }, Vector2.Zero));
            Assert.Equal(2, grid.GetSelectedAchievement().mDirectional);
            grid.GoToNextPage();
            grid.GoToNextPage();
            // Two pages on, the right arrow no longer selects, and the first tile holds
            // achievement 24.
            Assert.False(grid.IsAnyAchievementSelected(0, new[] { rightArrow }, Vector2.Zero));
            Assert.True(grid.IsAnyAchievementSelected(0, new[] { firstTile }, Vector2.Zero));
            Assert.Equal((AchievementType)24, grid.GetSelectedAchievement().mAchievementType);
            // With the grid shifted 1536 up, the same tap lands on nothing.
            Assert.False(grid.IsAnyAchievementSelected(0, new[] { firstTile }, new Vector2(0, -1536)));
        }

        [Fact]
        public void TutorialBoxTypesOnShowsAllOnATapAndTakesNoTapsOnceClosed()
        {
            var box = new TutorialBox();
            box.SetUpTutorial("Stop the dice~to build your attack", FiveByEightFont(), ActiveTutorialMode.None, true, new Vector2(50, 50), "XXXXXXXXXXXXXXXXXXXX", 3);
            box.UpdateTutorialBox(0.1f);
            Assert.False(box.paragraph.ParagraphIsComplete);

            // A check with only an off-screen tap leaves the text typing.
            box.CheckForTapToSkipText(new[] { NoTap }, false, null);
            box.UpdateTutorialBox(0.01f);
            Assert.False(box.paragraph.ParagraphIsComplete);

            // The tap inside the box takes effect on the next update, not during the check itself.
            box.CheckForTapToSkipText(new[] { NoTap, new Vector2(700, 600) }, false, null);
            Assert.False(box.paragraph.ParagraphIsComplete);
            box.UpdateTutorialBox(0.01f);
            Assert.True(box.paragraph.ParagraphIsComplete);

            var closed = new TutorialBox();
            closed.SetUpTutorial("Stop the dice", FiveByEightFont(), ActiveTutorialMode.None, true, new Vector2(50, 50), "XXXXXXXXXXXXXXXXXXXX", 3);
            // A closed box ignores the tap and types nothing, even over a full second.
            closed.DeactivateBox();
            closed.CheckForTapToSkipText(new[] { new Vector2(700, 600) }, false, null);
            closed.UpdateTutorialBox(1f);
            Assert.False(closed.paragraph.ParagraphIsComplete);
        }

        [Theory]
        [InlineData("Stop the dice", 1)]
        [InlineData("Stop the dice~to attack", 2)]
        [InlineData("Stop the dice~ ~to attack", 3)]
        [InlineData("Stop the dice to build your attack power", 3)]
        public void ParagraphBreaksAtTildesAndWrapsToTheBoxWidth(string text, int lines)
        {
            // Twenty 5-pixel letters to a line at scale 4: each line is 32 high; the frame pads by 20 on each side and rounds up to 32.
            var paragraph = new Paragraph(text, FiveByEightFont(), Vector2.Zero, 400, 4, false);
            // One line gives 72, rounded to 96; two give 104, rounded to 128; three give 136,
            // rounded to 160. A height already a multiple of 32 would still gain 32. "~ ~" makes
            // an empty middle line, and the 40-character text wraps to three lines.
            int height = lines * 32 + 40;
            Assert.Equal((height / 32 + 1) * 32, paragraph.ff_frame.WidthAndHeight.Y);
        }

        [Theory]
        [InlineData(3, true, 0)]
        [InlineData(3, false, 3)]
        [InlineData(1, false, 2)]
        public void TweakButtonStepsAndWrapsRoundWhenCyclic(int start, bool cyclic, int after)
        {
            var tweak = new TweakButton(new Vector2(240, 150), new Vector2(350, 4));
            tweak.mMinLimit = 0;
            tweak.mMaxLimit = 3;
            tweak.mStepValue = 1;
            tweak.mCurrentValue = start;
            tweak.SetCyclicflag(cyclic);

            // A tap on the middle presses nothing. A tap 175 + 30 right of centre hits the right
            // arrow and steps up by 1.
            Assert.Equal(TweakButton.BUTTON_TYPE.NONE, tweak.UpdateOption(0, new[] { new Vector2(240, 150) }, Vector2.Zero));
            Assert.Equal(TweakButton.BUTTON_TYPE.RIGHT, tweak.UpdateOption(0, new[] { new Vector2(240 + 175 + 30, 150) }, Vector2.Zero));
            // Stepping up from 3 at the maximum of 3 wraps to 0 when cyclic and stays at 3 when
            // not; 1 becomes 2 either way.
            Assert.Equal(after, tweak.GetCurrentValue());
        }
    }
}
