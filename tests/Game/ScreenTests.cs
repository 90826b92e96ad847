using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using PrilaTro;
using Xunit;

namespace Tests.Game
{
    /// <summary>
    /// The start, the menu and its pages, driven through Game1's own loop with taps given to
    /// MonoGame's touch panel (as the mouse or a finger would).
    /// </summary>
    [Collection("Game")]
    public class ScreenTests
    {
        readonly GameFixture fixture;
        public ScreenTests(GameFixture fixture) => this.fixture = fixture;

        static readonly MethodInfo AddTouchEvent = typeof(TouchPanel).GetMethod("AddEvent", BindingFlags.NonPublic | BindingFlags.Static, null,
            new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) }, null);

        /// <summary>A finger down and up at a point of the 1024x768 layout, a frame each.</summary>
        void Tap(Vector2 layoutPoint)
        {
            Vector2 screen = layoutPoint * new Vector2(TouchPanel.DisplayWidth, TouchPanel.DisplayHeight) / Game1.ReferenceScreenRes;
            AddTouchEvent.Invoke(null, new object[] { 1, TouchLocationState.Pressed, screen });
            fixture.Game.RunOneFrame();
            AddTouchEvent.Invoke(null, new object[] { 1, TouchLocationState.Released, screen });
            fixture.Game.RunOneFrame();
        }

        /// <summary>Taps (every few frames) until the condition holds.</summary>
        bool TapUntil(Vector2 layoutPoint, System.Func<bool> done, int tries = 200)
        {
            for (int i = 0; i < tries && !done(); i++)
            {
                Tap(layoutPoint);
                fixture.RunUntil(() => false, 3);
            }
            return done();
        }

        void ReachMenu()
        {
            var seen = new HashSet<GameState>();
            bool reached = fixture.RunUntil(() => { seen.Add(Game1.gamestate); return Game1.gamestate == GameState.Menu; }, 100)
                || TapUntil(Game1.ReferenceScreenRes * 0.5f, () => { seen.Add(Game1.gamestate); return Game1.gamestate == GameState.Menu; });
            Assert.True(reached, "states seen: " + string.Join(", ", seen));
        }

        /// <summary>Back to the map page with nothing open over it.</summary>
        void OnMapPage()
        {
            ReachMenu();
            var game = fixture.Game;
            if (game.menustate == MenuState.TitleScreen)
            {
                Assert.True(TapUntil(Game1.ReferenceScreenRes * 0.5f, () => game.menustate == MenuState.Quests));
            }
            Game1.overlaymode = OverlayMode.None;
            Game1.NextMenuState = MenuState.Quests;
            fixture.RunUntil(() => game.menustate == MenuState.Quests && WorldMap.ViewingMapNotQuests, 200);
            fixture.RunUntil(() => false, 60);
        }

        [Fact]
        public void TheStartRunsThroughTheSplashesAndThePreviewToTheMenusTitle()
        {
            var seen = new List<GameState>();
            fixture.RunUntil(() => { if (!seen.Contains(Game1.gamestate)) seen.Add(Game1.gamestate); return Game1.gamestate == GameState.Menu; }, 100);
            if (Game1.gamestate != GameState.Menu)
            {
                TapUntil(Game1.ReferenceScreenRes * 0.5f, () => { if (!seen.Contains(Game1.gamestate)) seen.Add(Game1.gamestate); return Game1.gamestate == GameState.Menu; });
                Assert.Equal(new[] { GameState.Splash, GameState.google40Splash, GameState.Preview, GameState.Menu }, seen.Where(s => s != GameState.FirstLoop && s != GameState.PreviewSetUp && s != GameState.MenuSetUp));
            }
            Assert.Equal(GameState.Menu, Game1.gamestate);
        }

        [Fact]
        public void AModeButtonOpensItsPageAndTheMapButtonComesBack()
        {
            OnMapPage();
            var game = fixture.Game;
            // The mode buttons along the bottom: map, heroes, monsters, options.
            Vector2 options = new Vector2(Game1.ReferenceScreenRes.X * 7 / 8, Game1.ReferenceScreenRes.Y - 50);
            Vector2 map = new Vector2(Game1.ReferenceScreenRes.X / 8, Game1.ReferenceScreenRes.Y - 50);

            Assert.True(TapUntil(options, () => game.menustate == MenuState.Options, 20));
            Assert.True(Game1.inOptionsOrMonstersPage);

            fixture.RunUntil(() => false, 60);
            Assert.True(TapUntil(map, () => game.menustate == MenuState.Quests, 20));
            Assert.False(Game1.inOptionsOrMonstersPage);
        }

        [Fact]
        public void TheCreditsButtonOpensTheCreditsAndBackReturnsToTheOptions()
        {
            OnMapPage();
            var game = fixture.Game;
            Game1.NextMenuState = MenuState.Options;
            fixture.RunUntil(() => false, 90);

            Assert.True(TapUntil(new Vector2(724, 325), () => Game1.overlaymode == OverlayMode.OptionScreenSelection, 20));
            fixture.RunUntil(() => false, 90);

            // Back leaves the credits for the options' buttons again.
            Assert.True(TapUntil(new Vector2(100, 550), () => Game1.overlaymode == OverlayMode.None, 20));
            Assert.Equal(MenuState.Options, game.menustate);
        }

        [Fact]
        public void TheWorldMapOpensTheAreasThePlayerHasReachedAndListsTheirLevels()
        {
            OnMapPage();
            var game = fixture.Game;
            byte[] completed = (byte[])Player.CompletedLevelsPerArea.Clone();
            byte[] unlocked = (byte[])Player.UnlockedLevelsPerArea.Clone();
            try
            {
                // A player who has only started: the first area is open, the second not.
                System.Array.Clear(Player.CompletedLevelsPerArea);
                System.Array.Clear(Player.UnlockedLevelsPerArea);
                Player.UnlockedLevelsPerArea[0] = 3;
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                Game1.NextMenuState = MenuState.Quests;
                fixture.RunUntil(() => false, 30);

                MapIconButton village = game.worldmap.MapIcons.Single(i => i.worldmapzone == WorldMapZone.NearbyVillage);
                MapIconButton valley = game.worldmap.MapIcons.Single(i => i.worldmapzone == WorldMapZone.ValleyofTombs);
                Assert.True(village.Enabled);
                Assert.False(valley.Enabled);

                // Tapping the open area lists its three levels.
                fixture.RunUntil(() => false, 60);
                Assert.True(TapUntil(village.vLocation, () => !WorldMap.ViewingMapNotQuests, 20));
                Assert.Equal(WorldMapZone.NearbyVillage, WorldMap.ActiveAreainWorldMap);
                Assert.Equal(3, game.submenubuttons.Count);
            }
            finally
            {
                completed.CopyTo(Player.CompletedLevelsPerArea, 0);
                unlocked.CopyTo(Player.UnlockedLevelsPerArea, 0);
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                fixture.RunUntil(() => false, 5);
            }
        }
    }
}
