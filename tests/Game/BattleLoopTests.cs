using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using PrilaTro;
using Xunit;

namespace Tests.Game
{
    /// <summary>Battles fought through Game1's own loop, with taps given to MonoGame's touch panel.</summary>
    [Collection("Game")]
    public class BattleLoopTests
    {
        readonly GameFixture fixture;
        public BattleLoopTests(GameFixture fixture) => this.fixture = fixture;

        static readonly MethodInfo AddTouchEvent = typeof(TouchPanel).GetMethod("AddEvent", BindingFlags.NonPublic | BindingFlags.Static, null,
            new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) }, null);

        static readonly Vector2 DiceTray = new Vector2(400, 690);
        static readonly Vector2 AttackButton = new Vector2(924, 668);

        void Tap(Vector2 layoutPoint)
        {
            Vector2 screen = layoutPoint * new Vector2(TouchPanel.DisplayWidth, TouchPanel.DisplayHeight) / Game1.ReferenceScreenRes;
            AddTouchEvent.Invoke(null, new object[] { 1, TouchLocationState.Pressed, screen });
            fixture.Game.RunOneFrame();
            AddTouchEvent.Invoke(null, new object[] { 1, TouchLocationState.Released, screen });
            fixture.Game.RunOneFrame();
        }

        /// <summary>A level of the first area (its tutorials done), one monster a room, from the battle's set-up to the player's roll.</summary>
        Hero StartLevel()
        {
            fixture.RunUntil(() => fixture.Game.localplayer != null && Game1.gamestate == GameState.Menu, 3000);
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
            Assert.True(fixture.RunUntil(() => Game1.gameroundstate == GameRoundState.PlayerDiceRolling), Game1.gameroundstate.ToString());
            return hero;
        }

        [Fact(Skip = "runs once Game1's start-up and input (issue 10) are in the build")]
        public void ABattleAgainstWeakMonstersIsWonWithXPAndCoins()
        {
            Hero hero = StartLevel();
            var game = fixture.Game;
            int coins = game.localplayer.Coins;

            for (int i = 0; i < 400 && Game1.nextgamestate != GameState.QuestResultsSetUp; i++)
            {
                foreach (SmartObject monster in game.monsters)
                    monster.battledata.Health = System.Math.Min(monster.battledata.Health, 1);
                if (Game1.gameroundstate == GameRoundState.PlayerDiceRolling)
                    Tap(game.CurrentAttackValue > 0 ? AttackButton : DiceTray);
                else
                    fixture.RunUntil(() => false, 10);
            }

            Assert.Equal(GameState.QuestResultsSetUp, Game1.nextgamestate);
            Assert.False(Game1.LevelFailed);
            Assert.True(hero.battledata.NewXPEarnedThisRound >= 3 * (GameBalanceStats.XPForAttack + GameBalanceStats.XPForAKill));
            Assert.True(game.localplayer.Coins > coins);
        }

        [Theory(Skip = "runs once Game1's start-up and input (issue 10) are in the build")]
        [InlineData(1, GameRoundState.AIDiceRollingSetUp)]  // a Phoenix-Up is stored: the hero rises and the enemies go on
        [InlineData(0, GameRoundState.GamePlayOverFromDeath)]
        public void AHeroBroughtToZeroIsOfferedAPhoenixUpOrTheGameIsOver(int phoenixUps, GameRoundState after)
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
            Assert.True(fixture.RunUntil(() => Game1.gameroundstate == GameRoundState.PhoenixUp), Game1.gameroundstate.ToString());
            Assert.True(hero.battledata.Health <= 0);

            // Revive if there is one, else give up and confirm.
            Vector2 button = new Vector2(phoenixUps > 0 ? 0.7f : 0.3f, 410f / 768) * Game1.ReferenceScreenRes;
            for (int i = 0; i < 100 && Game1.gameroundstate == GameRoundState.PhoenixUp; i++)
            {
                Tap(button);
                if (phoenixUps == 0) Tap(new Vector2(0.7f * Game1.ReferenceScreenRes.X, 410));
                fixture.RunUntil(() => false, 5);
            }
            Assert.Equal(after, Game1.gameroundstate);
            if (phoenixUps > 0)
            {
                Assert.Equal(hero.battledata.MaxHealth, hero.battledata.Health);
                Assert.Equal(0, Player.ShopItems_PhoenixUpItemsStored);
            }
            else
            {
                Assert.True(Game1.LevelFailed);
                for (int i = 0; i < 50 && Game1.nextgamestate != GameState.ResultsSetUp; i++) Tap(Game1.ReferenceScreenRes * 0.5f);
                Assert.Equal(GameState.ResultsSetUp, Game1.nextgamestate);
            }
        }
    }
}
