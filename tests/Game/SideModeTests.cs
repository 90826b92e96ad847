/*
 * Tests for the side modes (quests, the sticker trade-up, the wheel of fortune's prize and the
 * weekly monsters), run against the game's own managers and tables. A shared base class loads the
 * tables, makes a fresh player, empties all three quest slots, and on dispose puts back the next
 * game state and the list of stickers collected. SideModeTests call the managers directly.
 * SideModeGameTests join the "Game" collection and pass the fixture's running game into update
 * calls. Much of what the tests read is static (QuestManager slots, Player counters, Game1 flags),
 * so each test sets the values it checks or compares against a value taken at its start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Sollenex.Android.Api;
using Microsoft.Xna.Framework;
using PrilaTro;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.Quests;
using PrilaTro.Quests.QuestResultsScreen;
using PrilaTro.StickerCollectionScreen;
using PrilaTro.StickerCollectionScreen.TradeUp;
using PrilaTro.WeeklyMonsters;
using PrilaTro.WheelOfFortune;
using Xunit;
using static Tests.Game.GameFixture;

namespace Tests.Game
{
    /// <summary>Quests, sticker album, wheel of fortune and weekly monsters, through the game's own tables.</summary>
    public abstract class SideModeSetUp : IDisposable
    {
        /// <summary>
        /// A single touch point far off screen, so update calls get input that lands on no button.
        /// </summary>
        protected static readonly Vector2[] NoTap = { new Vector2(-1000, -1000) };
        protected readonly Player player;
        /// <summary>
        /// Taken when the test object is built, before any test code runs, so Dispose can restore
        /// the static Game1.nextgamestate.
        /// </summary>
        readonly GameState nextgamestate = Game1.nextgamestate;

        protected SideModeSetUp()
        {
            GameFixture.SetUpTables();
            player = new Player();
            // Level -1 and target -1 in every slot, so quest values left by an earlier test don't
            // collect progress here.
            for (int i = 0; i < 3; i++)
                SetQuest(i, -1, QuestObjecteType.BeatLevel, -1, -1);
            Game1.PVP_Active = false;
            // KillsOfTheQuestsMonsterCount relies on this: its row with a quest for level 3
            // counts, and its row with level 104 does not.
            Game1.ActiveLevel = 3;
        }

        /// <summary>The test game must not go on to a sticker reveal or a screen a test asked for.</summary>
        public void Dispose()
        {
            StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower = null;
            Game1.nextgamestate = nextgamestate;
        }

        /// <summary>
        /// Raises the quest house to its minimum construction level. The last row of
        /// KillsOfTheQuestsMonsterCount shows that kills don't count without this.
        /// </summary>
        internal static void BuildQuestHouse()
        {
            MapPieceType house = MapPieceType.Structure_HomeVillage_QuestHouse;
            Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(house)] = BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(house);
        }

        /// <summary>
        /// Slots 0 and 1 map to Quest1 and Quest2, and any other slot writes Quest3. Progress goes
        /// back to 0 on every call.
        /// </summary>
        internal static void SetQuest(int slot, int level, QuestObjecteType type, int target, int extra)
        {
            switch (slot)
            {
                case 0: QuestManager.Quest1_Level = level; QuestManager.Quest1_ObjectiveType = (int)type; QuestManager.Quest1_ObjectiveTargetValue = target; QuestManager.Quest1_ObjectiveProgressValue = 0; QuestManager.Quest1_ExtraValue = extra; break;
                case 1: QuestManager.Quest2_Level = level; QuestManager.Quest2_ObjectiveType = (int)type; QuestManager.Quest2_ObjectiveTargetValue = target; QuestManager.Quest2_ObjectiveProgressValue = 0; QuestManager.Quest2_ExtraValue = extra; break;
                default: QuestManager.Quest3_Level = level; QuestManager.Quest3_ObjectiveType = (int)type; QuestManager.Quest3_ObjectiveTargetValue = target; QuestManager.Quest3_ObjectiveProgressValue = 0; QuestManager.Quest3_ExtraValue = extra; break;
            }
        }

        /// <summary>
        /// Only the first hero's health marks the level as won (full health) or lost (0) before the
        /// tracker checks the quests.
        /// </summary>
        protected void EndLevel(bool won)
        {
            Hero hero = player.heroes[0];
            hero.battledata.Health = won ? hero.battledata.MaxHealth : 0;
            Game1.QuestTracker.questtracker.LevelIsOverCheckQuests(player, 0);
        }
    }

    public class SideModeTests : SideModeSetUp
    {
        [Fact]
        public void AQuestCountsEachWonLevelTowardItsTargetAndCompletesAtIt()
        {
            // Target 2: the first win gives progress 1 without a completion, and further wins
            // should stop at 2.
            SetQuest(0, -1, QuestObjecteType.BeatLevel, 2, -1);
            int completed = Player.Stat_QuestsCompleted;

            EndLevel(true);
            Assert.Equal(1, QuestManager.Quest1_ObjectiveProgressValue);
            Assert.Equal(completed, Player.Stat_QuestsCompleted);
            Assert.True(QuestManager.quests_list[0].HadSomeActionThisBattle);

            // The third win must not push progress past the target or count the completion a
            // second time, so the stat rises by exactly one.
            EndLevel(true);
            EndLevel(true);
            Assert.Equal(2, QuestManager.Quest1_ObjectiveProgressValue);
            Assert.Equal(completed + 1, Player.Stat_QuestsCompleted);
            Assert.True(new QuestEntryTextManager(0).IsComplete);
        }

        /// <summary>Kills count for their monster while quests show, won or not; a quest with a level counts only there.</summary>
        [Theory]
        [InlineData(true, -1, true, 2)]
        [InlineData(true, -1, false, 2)]
        [InlineData(true, 104, true, 0)]
        [InlineData(true, 3, true, 2)]
        [InlineData(false, -1, true, 0)]
        public void KillsOfTheQuestsMonsterCount(bool questhousebuilt, int level, bool won, int progress)
        {
            if (questhousebuilt)
                BuildQuestHouse();
            // Slot 1 asks for 3 kills of monster 7, with the monster id in the extra value. The
            // two kills of 7 count and the kill of 8 doesn't, which gives progress 2 in the
            // counting rows.
            SetQuest(1, level, QuestObjecteType.KillMonster, 3, 7);
            QuestTracker tracker = Game1.QuestTracker.questtracker;

            tracker.MonsterKilled(7, 0, false);
            tracker.MonsterKilled(8, 0, false);
            tracker.MonsterKilled(7, 0, false);
            EndLevel(won);

            Assert.Equal(progress, QuestManager.Quest2_ObjectiveProgressValue);
        }

        [Fact]
        public void ALostLevelDoesNotCountTowardBeatingIt()
        {
            // Target 1 would be met by a single win, so a progress of 0 shows that the loss was
            // not counted.
            SetQuest(2, -1, QuestObjecteType.BeatLevel, 1, -1);
            EndLevel(false);
            Assert.Equal(0, QuestManager.Quest3_ObjectiveProgressValue);
        }

        [Fact]
        public void CyclingAQuestSpendsOneUncutDieForANewQuest()
        {
            SetQuest(0, -1, QuestObjecteType.BeatLevel, 4, -1);
            // Progress 1 on a quest still short of its target. The assertions below check that
            // cycling resets it to 0.
            QuestManager.Quest1_ObjectiveProgressValue = 1;
            EndLevel(false);
            // Five dice to start with, so a single spend leaves exactly 4.
            Player.UncutDiceCount = 5;
            Player.SetUncutDiceVallidator();
            // The spend is reported to the publisher's analytics, started as the game's start does.
            APIBootstrap.InitializeNativeAPI(new Android.App.Activity(), 0L, "YOUR_KONG_API_KEY", new Dictionary<string, Java.Lang.Object>());
            var screen = new QuestResultsScreenManager(null, player, 0);

            // The first tap picks the quest entry. The second tap, at 70% of the reference width
            // and y 510, confirms the cycle.
            screen.UpdateQuestResultsManager(0.01f, new[] { new Vector2(300, 120) }, new ScreenFade(), null, player, 0);
            screen.UpdateQuestResultsManager(0.01f, new[] { new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 510) }, new ScreenFade(), null, player, 0);

            Assert.Equal(4, Player.UncutDiceCount);
            Assert.False(QuestDetail_Manager.CycleQuest);
            Assert.Equal(0, QuestManager.Quest1_ObjectiveProgressValue);
            // A target other than -1 shows that a new quest was written into slot 1.
            Assert.NotEqual(-1, QuestManager.Quest1_ObjectiveTargetValue);
        }

        [Theory]
        [InlineData(2014, 8, 1, 233, 2014, 8, 7)]
        [InlineData(2014, 8, 7, 252, 2014, 8, 14)]
        public void WeeklyMonstersFollowTheWeekOfTheDate(int y, int m, int d, int firstmonster, int ey, int em, int ed)
        {
            // Noon on the given day. The rows show that 7 August starts a new set: it has its own
            // first monster and ends a week later, at midnight.
            ServerDateTime.ServerDataTime = new DateTime(y, m, d, 12, 0, 0);
            MonstersAvailableByID.SetMonsters();

            Assert.Equal(firstmonster, MonstersAvailableByID.MonstersAvailable[0]);
            Assert.Equal(new DateTime(ey, em, ed), MonstersAvailableByID.TimeThisSetWillEnd);
        }

        /// <summary>A device clock years ahead of the server's: the countdown is the server's time left in the week, moved
        /// to the device's clock.</summary>
        [Fact]
        public void TheWeeklyMonstersCountdownFollowsTheServersTimeOnAClockAheadOfIt()
        {
            var timer = new CountDownTimer();
            // Waits up to 30 seconds for the server fetch started by the timer to finish, so that
            // its answer can't overwrite the date set next.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => !ServerDateTime.GettingDateTimeFromServer, 30000));
            // Five and a half days before the set's end on 7 August 2014.
            ServerDateTime.ServerDataTime = new DateTime(2014, 8, 1, 12, 0, 0);
            // From noon on 1 August to midnight on 7 August is 132 hours. The range 131–132 allows
            // for how the timer rounds.
            timer.UpdateCountDownTimer(0.01f, out _);
            // The hours are the number before "hrs" in the private text the timer draws.
            Assert.InRange(int.Parse(((string)Field(timer, "StringForDrawing")).Split("hrs")[0]), 131, 132);
        }
    }

    /// <summary>The sticker trade-up and the wheel's prize hand the running game their input and reveals; the
    /// weekly monsters' countdown runs in it.</summary>
    [Collection("Game")]
    public class SideModeGameTests : SideModeSetUp
    {
        readonly GameFixture fixture;

        /// <summary>
        /// xUnit passes in the shared fixture of the "Game" collection, which holds the running
        /// game.
        /// </summary>
        public SideModeGameTests(GameFixture fixture) => this.fixture = fixture;

        /// <summary>Opens the trade-up panel and lets its buttons slide in.</summary>
        TradeUpController OpenTradeUp(rev_StickerSetFrame[,] frames)
        {
            var tradeup = new TradeUpController();
            tradeup.ActvateRedemtion(frames, null, player);
            // 40 steps of 0.05 seconds give the panel two seconds of game time with no tap.
            for (int i = 0; i < 40; i++)
                tradeup.UpdateTradeUpController(0.05f, fixture.Game, NoTap, player, null, frames);
            return tradeup;
        }

        [Fact]
        public void AFullStickerSetTradesUpForAStickerOfTheNextTier()
        {
            // Every sticker in tier 0, set 0 of the monster table. The test expects five of them.
            List<int> set = Enumerable.Range(0, MonsterData.monstersdataobjects.Length)
                .Where(i => MonsterData.monstersdataobjects[i].StickerSetteir == 0 && MonsterData.monstersdataobjects[i].StickerSet == 0).ToList();
            Assert.Equal(5, set.Count);
            StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower = new List<int>(set);
            // Seeded with Random(1) so the background is the same on every run. Only what the
            // constructor does to the player and static state matters here.
            new rev_StickerCollectionManager(player, new ScrollingBackground(new Random(1)), null);

            var frame = new rev_StickerSetFrame(0, 0, player);
            set.ForEach(id => frame.SetUpIndividualSticker(id, player));
            frame.CheckStickerSetComplete();
            Assert.True(frame.SetComplete);

            frame.SelectedForTradeUp = true;
            // Cleared so that afterwards the list holds only the sticker won in the trade.
            StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower = null;
            var frames = new rev_StickerSetFrame[,] { { frame } };
            var tradeup = OpenTradeUp(frames);
            // Taps the confirm spot of the panel. A return of true means the trade went through
            // and the panel closed.
            bool closed = tradeup.UpdateTradeUpController(0.01f, fixture.Game, new[] { new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 510) }, player, null, frames);

            Assert.True(closed);
            // The set's stickers are used up, and exactly one sticker of tier 1 is won and counted
            // once.
            Assert.All(set, id => Assert.Equal(0, player.MonsterStickersCollected[id]));
            Assert.False(frame.SetComplete);
            int won = Assert.Single(StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower);
            Assert.Equal(1, MonsterData.monstersdataobjects[won].StickerSetteir);
            Assert.Equal(1, player.MonsterStickersCollected[won]);
        }

        [Fact]
        public void AnIncompleteStickerSetCannotBeTradedIn()
        {
            var frame = new rev_StickerSetFrame(0, 0, player);
            // Only sticker 1 is placed, so the set stays incomplete.
            frame.SetUpIndividualSticker(1, player);
            frame.CheckStickerSetComplete();
            frame.SelectedForTradeUp = true;
            var frames = new rev_StickerSetFrame[,] { { frame } };
            var tradeup = OpenTradeUp(frames);

            Assert.False(tradeup.UpdateTradeUpController(0.01f, fixture.Game, new[] { new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 510) }, player, null, frames));
            // Sticker 1 still reads -1, so a refused trade takes nothing from the player.
            Assert.Equal(-1, player.MonsterStickersCollected[1]);
        }

        /// <summary>Timed by the local daytime server, whose answer has a two-digit year, the weekly monsters'
        /// countdown shows the time left to the end of this week's set.</summary>
        [Fact]
        public void TheWeeklyMonstersCountdownShowsTheTimeLeftInTheWeek()
        {
            new IntegrationTests(fixture).OnTheMenu();
            // Gives null until the overlay has switched to WeeklyMonster, so the run loop keeps
            // going while the manager is still being set up.
            string Shown() => Game1.overlaymode == OverlayMode.WeeklyMonster
                ? (string)Field(Field(Field(fixture.Game, "weeklymonstermanager"), "countdowntimer"), "StringForDrawing") : null;
            try
            {
                // Asking for the set-up overlay lets the running game build the weekly monster
                // manager and its countdown.
                Game1.overlaymode = OverlayMode.WeeklyMonsterSetUp;
                Assert.True(fixture.RunUntil(() => Shown()?.Contains("hrs") == true));
                // A week has 168 hours, so the hours left must be between 0 and 167.
                Assert.InRange(int.Parse(Shown().Split("hrs")[0]), 0, 7 * 24 - 1);
            }
            finally
            {
                // Clears the overlay even if an assertion fails, so later tests in the collection
                // start on a plain screen.
                Game1.overlaymode = OverlayMode.None;
            }
        }

        /// <summary>The outcome is applied once the prize slides away after a tap; a re-spin (outcome 0) spins the wheel again.</summary>
        [Theory]
        [InlineData(WheelOutcome.Gold, 50, 0, 0)]
        [InlineData(WheelOutcome.UncutDice, 0, 1, 0)]
        [InlineData(WheelOutcome.ReSpin, 0, 0, 1)]
        public void TheWheelsOutcomeGivesItsReward(WheelOutcome outcome, int coins, int uncutdice, int rerolls)
        {
            int startcoins = player.Coins, startdice = Player.UncutDiceCount;
            // The re-roll flag is static, so it is reset here. Otherwise an earlier re-spin row
            // would make the expected 0 fail.
            BattleVictoryDisplay.ReRollActive = 0;
            // A prize of 50 goes with the gold row, which expects 50 coins.
            var viewer = new GameCompleteViewer(outcome, 50, 1);
            var fade = new ScreenFade();

            // One tap starts the prize sliding away. Then 100 steps of 0.05 seconds give it five
            // seconds to finish and apply the outcome.
            viewer.UpdateCompleteViewer(0.01f, new[] { new Vector2(500, 500) }, fade, player, fixture.Game);
            for (int i = 0; i < 100; i++)
                viewer.UpdateCompleteViewer(0.05f, NoTap, fade, player, fixture.Game);

            Assert.Equal(startcoins + coins, player.Coins);
            Assert.Equal(startdice + uncutdice, Player.UncutDiceCount);
            Assert.Equal(rerolls, BattleVictoryDisplay.ReRollActive);
            // A re-spin sends the game back to set up the wheel. Every other outcome goes on to
            // the hunting grounds.
            Assert.Equal(rerolls == 1 ? GameState.WheelOfFortuneSetUp : GameState.HuntingGroundsSetUp, Game1.nextgamestate);
        }
    }
}
