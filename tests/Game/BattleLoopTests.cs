using System;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using PrilaTro;
using Xunit;

namespace Tests.Game
{
    /// <summary>
    /// Battles fought through Game1's own loop, with taps given to MonoGame's touch panel. The loop is
    /// stepped a thirtieth of a second of game time a frame (real frames here are far shorter).
    /// </summary>
    [Collection("Game")]
    public class BattleLoopTests
    {
        readonly GameFixture fixture;
        public BattleLoopTests(GameFixture fixture) => this.fixture = fixture;

        static readonly MethodInfo AddTouchEvent = typeof(TouchPanel).GetMethod("AddEvent", BindingFlags.NonPublic | BindingFlags.Static, null,
            new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) }, null);
        static readonly MethodInfo DoUpdate = typeof(Microsoft.Xna.Framework.Game).GetMethod("DoUpdate", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly TimeSpan Frame = TimeSpan.FromSeconds(1 / 30.0);
        static TimeSpan clock = TimeSpan.FromDays(1);

        static readonly Vector2 DiceTray = new Vector2(400, 690);
        static readonly Vector2 AttackButton = new Vector2(924, 668);

        void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++)
            {
                clock += Frame;
                DoUpdate.Invoke(fixture.Game, new object[] { new GameTime(clock, Frame) });
            }
        }

        bool StepUntil(Func<bool> done, int maxFrames = 3000)
        {
            for (int i = 0; i < maxFrames && !done(); i++) Step();
            return done();
        }

        void Tap(Vector2 layoutPoint)
        {
            Vector2 screen = layoutPoint * new Vector2(TouchPanel.DisplayWidth, TouchPanel.DisplayHeight) / Game1.ReferenceScreenRes;
            AddTouchEvent.Invoke(null, new object[] { 1, TouchLocationState.Pressed, screen });
            Step();
            AddTouchEvent.Invoke(null, new object[] { 1, TouchLocationState.Released, screen });
            Step();
        }

        /// <summary>Level 3 of the first area (its tutorials done), one monster a room, up to the player's first roll.</summary>
        Hero StartLevel()
        {
            fixture.RunUntil(() => false, 1);
            var game = fixture.Game;
            Player.CompletedLevelsPerArea[0] = 5;
            Player.UnlockedLevelsPerArea[0] = 6;
            WorldMap.ActiveAreainWorldMap = WorldMapZone.NearbyVillage;
            Game1.ActiveLevelAreaModifier = 0;
            Game1.ActiveLevel = 3;
            Game1.MinMonstersPerRoom = Game1.MaxMOnstersPerRoom = 1;
            Game1.overlaymode = OverlayMode.None;
            Game1.gamestate = Game1.nextgamestate = GameState.GameSetUp;
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            hero.battledata.CaptureDice = 0;
            Assert.True(StepUntil(() => Game1.gameroundstate == GameRoundState.PlayerDiceRolling), Game1.gameroundstate.ToString());
            return hero;
        }

        [Fact(Skip = "runs once Game1's start-up and input (issue 10) are in the build")]
        public void ABattleAgainstWeakMonstersIsWonWithXPAndCoins()
        {
            Hero hero = StartLevel();
            var game = fixture.Game;
            int coins = game.localplayer.Coins;

            // Roll until there are points, then attack; each room's monster has 1 health.
            for (int i = 0; i < 2000 && Game1.nextgamestate != GameState.QuestResultsSetUp; i++)
            {
                foreach (SmartObject monster in game.monsters)
                    monster.battledata.Health = Math.Min(monster.battledata.Health, 1);
                if (Game1.gameroundstate == GameRoundState.PlayerDiceRolling)
                    Tap(game.CurrentAttackValue > 0 ? AttackButton : DiceTray);
                Step(2);
            }

            Assert.Equal(GameState.QuestResultsSetUp, Game1.nextgamestate);
            Assert.False(Game1.LevelFailed);
            Assert.True(hero.battledata.NewXPEarnedThisRound >= 3 * (GameBalanceStats.XPForAttack + GameBalanceStats.XPForAKill));
            Assert.True(game.localplayer.Coins > coins);
        }

        [Theory(Skip = "runs once Game1's start-up and input (issue 10) are in the build")]
        [InlineData(1)]  // a Phoenix-Up is stored: the hero rises and the enemies go on
        [InlineData(0)]  // none: given up, the game is over and goes to the results
        public void AHeroBroughtToZeroIsOfferedAPhoenixUpOrTheGameIsOver(int phoenixUps)
        {
            Hero hero = StartLevel();
            var game = fixture.Game;
            Player.ShopItems_PhoenixUpItemsStored = phoenixUps;
            Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_PhoenixTutorial)] = true;
            Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_FreePhoenixesAreOver)] = true;

            // The monster attacks the hero with more than its health.
            hero.battledata.Health = 5;
            Game1.PlayerTakingTurn = false;
            game.monsters[0].Attacking = true;
            game.CurrentAttackValue = 50;
            Game1.gameroundstate = GameRoundState.AIAttackingSetUp;
            Assert.True(StepUntil(() => Game1.gameroundstate == GameRoundState.PhoenixUp), Game1.gameroundstate.ToString());
            Assert.True(hero.battledata.Health <= 0);
            Step(90);

            if (phoenixUps > 0)
            {
                Tap(new Vector2(0.7f * Game1.ReferenceScreenRes.X, 410));   // Revive
                Assert.True(StepUntil(() => Game1.gameroundstate != GameRoundState.PhoenixUp), Game1.gameroundstate.ToString());
                Assert.Equal(hero.battledata.MaxHealth, hero.battledata.Health);
                Assert.Equal(0, Player.ShopItems_PhoenixUpItemsStored);
                Assert.False(Game1.LevelFailed);
            }
            else
            {
                Tap(new Vector2(0.3f * Game1.ReferenceScreenRes.X, 410));   // Give up
                Step(60);
                Tap(new Vector2(0.7f * Game1.ReferenceScreenRes.X, 410));   // and confirm
                Assert.True(StepUntil(() => Game1.gameroundstate == GameRoundState.GamePlayOverFromDeath), Game1.gameroundstate.ToString());
                Assert.True(Game1.LevelFailed);
                Step(60);
                Tap(Game1.ReferenceScreenRes * 0.5f);
                Assert.Equal(GameState.ResultsSetUp, Game1.nextgamestate);
            }
        }
    }
}
