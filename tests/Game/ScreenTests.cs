using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using PrilaTro;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;
using Xunit;
using static Tests.Game.GameFixture;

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

        /// <summary>The states the start goes through, in order.</summary>
        static readonly GameState[] StartStates = { GameState.Splash, GameState.google40Splash, GameState.Preview, GameState.Menu };

        /// <summary>Taps through the start to the menu; returns the start's states seen on the way.</summary>
        List<GameState> ReachMenu()
        {
            var seen = new List<GameState>();
            bool Seen() { if (StartStates.Contains(Game1.gamestate) && !seen.Contains(Game1.gamestate)) seen.Add(Game1.gamestate); return Game1.gamestate == GameState.Menu; }
            Assert.True(fixture.TapUntil(Game1.ReferenceScreenRes * 0.5f, Seen), "states seen: " + string.Join(", ", seen));
            return seen;
        }

        /// <summary>Back to the map page with nothing open over it.</summary>
        void OnMapPage()
        {
            // Closed before the first tap: the menu drops the taps of a frame with an overlay open.
            Game1.overlaymode = OverlayMode.None;
            ReachMenu();
            var game = fixture.Game;
            if (game.menustate == MenuState.TitleScreen)
            {
                Assert.True(fixture.TapUntil(Game1.ReferenceScreenRes * 0.5f, () => game.menustate == MenuState.Quests, 20));
            }
            Game1.NextMenuState = MenuState.Quests;
            fixture.RunUntil(() => game.menustate == MenuState.Quests && WorldMap.ViewingMapNotQuests, 200);
            fixture.Wait(0.8f);
        }

        [Fact]
        public void TheStartRunsThroughTheSplashesAndThePreviewToTheMenu()
        {
            List<GameState> seen = ReachMenu();
            // Whatever part of the start was left when this test began, it was run in order.
            Assert.Equal(StartStates.Skip(StartStates.Length - seen.Count), seen);
        }

        /// <summary>The sign-in prompt (where the web player's start sends a player not signed in): its Sign In opens the
        /// publisher's window to sign in.</summary>
        [Fact]
        public void TheSignInPromptsSignInButtonOpensThePublishersWindow()
        {
            ReachMenu();
            // The publisher SDK is started by the host's activity, which does not run here.
            Com.Sollenex.Android.Api.APIBootstrap.InitializeNativeAPI(new Android.App.Activity(), 0L, "YOUR_KONG_API_KEY", new Dictionary<string, Java.Lang.Object>());
            int requests = Com.Sollenex.Android.Api.PublisherSdkStandIn.PanelRequests;
            bool signedIn = SignInController.mInstance.mIsSignInToKongregate;
            try
            {
                SignInController.mInstance.mIsSignInToKongregate = false;
                Game1.gamestate = Game1.nextgamestate = GameState.WebSignInSetUp;
                // Taps count from a second after it opens.
                fixture.Wait(1.2f);
                Assert.True(fixture.TapUntil(new Vector2(612, 650), () => Com.Sollenex.Android.Api.PublisherSdkStandIn.PanelRequests > requests, 20));
            }
            finally
            {
                SignInController.mInstance.mIsSignInToKongregate = signedIn;
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                fixture.Wait(0.2f);
            }
        }

        [Theory]
        [InlineData(2, MenuState.Monsters)]
        public void AModeButtonOpensItsPageAndTheMapButtonComesBack(int button, MenuState page)
        {
            OnMapPage();
            var game = fixture.Game;
            // The mode buttons along the bottom: map, heroes, monsters, options.
            Vector2 map = game.framedbuttons[0].TargetLocation;

            Assert.True(fixture.TapUntil(game.framedbuttons[button].TargetLocation, () => game.menustate == page, 20));
            fixture.Wait(0.8f);
            Assert.True(fixture.TapUntil(map, () => game.menustate == MenuState.Quests, 20));
            Assert.True(WorldMap.ViewingMapNotQuests);
        }

        /// <summary>The hunter's screen, opened by the hunt button right of the Monsters page's grid.</summary>
        void TheHunterFromTheMonstersPage()
        {
            OnMapPage();
            var game = fixture.Game;
            Assert.True(fixture.TapUntil(game.framedbuttons[2].TargetLocation, () => game.menustate == MenuState.Monsters, 20));
            fixture.Wait(1f);
            Assert.True(fixture.TapUntil(new Vector2(830, 150), () => Game1.overlaymode == OverlayMode.MonsterHunterScreen, 20));
        }

        /// <summary>
        /// The hunter's screen, its Hunt tapped (it answers once the server has) until the screen has slid to the buy view;
        /// it gives where the screen slides to: 0 its first page, one width left the buy view.
        /// </summary>
        LerpHandler_Float TheHuntersBuyView()
        {
            TheHunterFromTheMonstersPage();
            var screen = (LerpHandler_Float)Field(Field(Field(fixture.Game, "monsterhunterscreenmanager"), "weeklymonstersmanager"), "EntireScreenLerper");
            Assert.True(fixture.TapUntil(new Vector2(768, 620), () => screen.TargetValue == -1024, 50));
            fixture.Wait(3f);
            return screen;
        }

        /// <summary>
        /// The hunt button right of the Monsters page's grid opens the hunter's screen; its Back brings the page back,
        /// with its status bar and mode buttons.
        /// </summary>
        [Fact]
        public void TheMonstersPagesHuntButtonOpensTheHuntersScreenWhoseBackBringsThePageBack()
        {
            var game = fixture.Game;
            TheHunterFromTheMonstersPage();
            // The hunter's Back takes taps once it has slid in, in 3 s.
            fixture.Wait(3f);
            Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.overlaymode == OverlayMode.None, 20));
            fixture.Wait(1f);
            Assert.Equal(0f, game.menustatusbar.Offset);
            Assert.True(fixture.TapUntil(game.framedbuttons[0].TargetLocation, () => game.menustate == MenuState.Quests, 20));
        }

        /// <summary>A hunt (the hunter's Hunt, then Confirm with the 30 uncut dice it costs) marks the hunted kind as caught.</summary>
        [Fact]
        public void AHuntMarksTheHuntedKindAsCaught()
        {
            var game = fixture.Game;
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            int[] kinds = game.localplayer.MonstersSeenOrCaptured;
            bool[] free = hero.PetMonsters.Select(p => p.MonsterID == -1).ToArray();
            int dice = Player.UncutDiceCount;
            try
            {
                game.localplayer.MonstersSeenOrCaptured = Enumerable.Repeat(-1, kinds.Length).ToArray();
                Player.UncutDiceCount = 30;
                Player.SetUncutDiceVallidator();
                TheHuntersBuyView();
                Assert.True(fixture.TapUntil(new Vector2(512, 560), () => Player.UncutDiceCount == 0, 20));
                Assert.Equal(1, Player.UniqueMonstersCaught);
                fixture.Wait(1f);
                Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.overlaymode == OverlayMode.None, 20));
            }
            finally
            {
                game.localplayer.MonstersSeenOrCaptured = kinds;
                Player.UncutDiceCount = dice;
                Player.SetUncutDiceVallidator();
                for (int i = 0; i < free.Length; i++)
                    if (free[i]) hero.PetMonsters[i] = new Hero_PetMonsterController();
            }
        }

        /// <summary>
        /// The hunter opened by the Monsters page's hunt button, its Hunt tapped: the buy view's Back leads back to the hunter's
        /// first page, whose Back closes the hunter.
        /// </summary>
        [Fact]
        public void TheHuntersBuyViewsBackLeadsToTheHuntersFirstPageWhoseBackClosesTheHunter()
        {
            var screen = TheHuntersBuyView();
            Assert.True(fixture.TapUntil(new Vector2(104, 710), () => screen.TargetValue == 0, 20));
            fixture.Wait(3f);
            Assert.Equal((OverlayMode.MonsterHunterScreen, 0f), (Game1.overlaymode, screen.Value));
            Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.overlaymode == OverlayMode.None, 20));
        }

        /// <summary>The Captured tab's second page goes on after the kinds the first page showed.</summary>
        [Fact]
        public void TheCapturedTabsSecondPageGoesOnWhereTheFirstEnded()
        {
            Player localplayer = fixture.Game.localplayer;
            int[] kinds = localplayer.MonstersSeenOrCaptured;
            try
            {
                // Every other kind caught, the rest never seen: the first page shows kinds 1 to 79.
                localplayer.MonstersSeenOrCaptured = Enumerable.Range(0, kinds.Length).Select(i => i % 2 == 1 ? 1 : (int)CapturedState.NotSeen).ToArray();
                var pedia = new MonsterPedia();
                pedia.SetUpMonsterPedia(localplayer, MonsterPediaPageType.CapturedMonsters, 1, true);
                Assert.Equal(Enumerable.Range(40, 40).Select(i => 2 * i + 1), pedia.pediamonsters.Cast<MonsterPediaMonster>().Select(m => m.MonsterArrayID).OrderBy(id => id));
            }
            finally
            {
                localplayer.MonstersSeenOrCaptured = kinds;
            }
        }

        /// <summary>One tap on the first page's next button slides the page buttons off, and then turns one page.</summary>
        [Fact]
        public void OneTapOnTheFirstPagesNextTurnsOnePageOnceTheButtonsHaveSlidOff()
        {
            Player localplayer = fixture.Game.localplayer;
            var pedia = new MonsterPedia();
            pedia.SetUpMonsterPedia(localplayer, MonsterPediaPageType.AllMonsters, 0, true);
            FramedButton next = ((FramedButton[])Field(Field(pedia, "monsterpediaButtons"), "MonsterpediaButtons"))[0];
            bool Update(Vector2 tap) => ((MonsterPediaButtons)Field(pedia, "monsterpediaButtons")).UpdateMonsterPediaButtons(1f / 30, new[] { tap }, Vector2.Zero, pedia, localplayer);
            for (int i = 0; i < 60; i++) Update(new Vector2(-1, -1));   // the buttons slide on

            Assert.True(Update(next.vLocation));
            Assert.Equal(0, pedia.CurrentMonsterPage);
            for (int i = 0; i < 60; i++) Update(new Vector2(-1, -1));
            Assert.Equal(1, pedia.CurrentMonsterPage);
        }

        /// <summary>Picking the page's first kind, kind 0, brings up its buttons.</summary>
        [Fact]
        public void PickingKindZeroOnTheMonstersPageBringsUpItsButtons()
        {
            Player localplayer = fixture.Game.localplayer;
            var pedia = new MonsterPedia();
            pedia.SetUpMonsterPedia(localplayer, MonsterPediaPageType.AllMonsters, 0, true);
            Assert.Equal(0, pedia.pediamonsters[0, 0].MonsterArrayID);
            pedia.NewPediaMonsterTouched(0, 0, localplayer, fixture.Game.SelectedLocalPlayerID);
            var buttons = (MonsterPediaSelectedMonsterContextButtons)Field(pedia, "monsterpediaContextButtons");
            buttons.UpdateContextButtons(1f / 60, new[] { new Vector2(-1, -1) }, localplayer);
            Assert.NotNull(Field(buttons, "ContextButtons"));
        }

        /// <summary>The capture dice page, open over the customization (null when not).</summary>
        object CaptureDicePage() => Field(fixture.Game, "capturedicescreen");

        [Fact]
        public void CustomizeOpensThePickedHerosCustomizationWhoseCaptureDieOpensTheCaptureDicePageOfTheHeroOrOfThePetInFocusWhichFollowsTheFocusWhileOpenAndItsBackButtonReturns()
        {
            OnMapPage();
            var game = fixture.Game;
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            Hero_PetMonsterController kept = hero.PetMonsters[0];
            int[] party = (int[])hero.PetMonstersAssignToParty_IndexFromPetMonsters.Clone();
            // The count the page shows.
            int Shown() => (int)Field(Field(CaptureDicePage(), "capturedicecontroller"), "DiceHeld");
            try
            {
                // A pet in the party, with a count of its own.
                hero.PetMonsters[0] = new Hero_PetMonsterController();
                hero.PetMonsters[0].SetUpNewBondedPetMonster(0);
                hero.PetMonstersAssignToParty_IndexFromPetMonsters[0] = 0;
                hero.PetMonsters[0].petmonster.battledata.CaptureDice = hero.battledata.CaptureDice + 1;
                Assert.True(fixture.TapUntil(game.framedbuttons[1].TargetLocation, () => game.menustate == MenuState.Heroes, 20));
                fixture.Wait(1f);

                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X * 0.75f, 480), () => CharacterSelect.characterSelectScreenMode == CharacterSlectScreenMode.HeroCustomization, 20));
                fixture.Wait(1.5f);
                // The capture die at the bottom right.
                Assert.True(fixture.TapUntil(new Vector2(870, 675), () => CaptureDicePage() != null, 20));
                Assert.Equal(hero.battledata.CaptureDice, Shown());
                // Select Monster puts the pet in focus, and the open page shows its count.
                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X * 0.13f, 375), () => !Game1.HeroSelectedForCustomizationRatherThanMonster, 20));
                Assert.Equal(hero.PetMonsters[0].petmonster.battledata.CaptureDice, Shown());
                fixture.Wait(1.5f);
                // Its capture die opens its page anew.
                object page = CaptureDicePage();
                Assert.True(fixture.TapUntil(new Vector2(870, 675), () => CaptureDicePage() != page, 20));
                Assert.Equal(hero.PetMonsters[0].petmonster.battledata.CaptureDice, Shown());
                // The customization page's Back button, at its right edge.
                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X - 68, Game1.ReferenceScreenRes.Y * 0.48f), () => CharacterSelect.characterSelectScreenMode == CharacterSlectScreenMode.HeroSelect, 20));
                Assert.Equal(MenuState.Heroes, game.menustate);
            }
            finally
            {
                hero.PetMonsters[0] = kept;
                party.CopyTo(hero.PetMonstersAssignToParty_IndexFromPetMonsters, 0);
                CharacterSelect.SelectedPetMonsterControllerID = -1;
                Game1.HeroSelectedForCustomizationRatherThanMonster = true;
            }
        }

        [Fact]
        public void TheCaptureDiceShopOpensTheHerosCaptureDicePageWhoseBuildButtonOpensTheStore()
        {
            OnMapPage();
            var game = fixture.Game;
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            int held = hero.battledata.CaptureDice;
            try
            {
                // Under its level's cap, so the page has a Build button.
                hero.battledata.CaptureDice = 0;
                PrilaTro.Overworld.MapPieceTypes.Building.BuildingManager.ActivateBuilingShortcutByPieceType(
                    PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CaptureDiceShop, game.localplayer, null, game.SelectedLocalPlayerID);
                Assert.True(fixture.RunUntil(() => CharacterSelect.characterSelectScreenMode == CharacterSlectScreenMode.HeroCustomization, 200));
                fixture.Wait(1f);

                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X - 140, 480), () => Game1.overlaymode == OverlayMode.BuyCaptureDice, 20));
            }
            finally
            {
                hero.battledata.CaptureDice = held;
                Game1.ForcedStateCameFromTownMapShortCut = false;
                Game1.overlaymode = OverlayMode.None;
            }
        }

        [Fact]
        public void TheDiceShopWithAMonsterPickedOpensThatMonstersCustomization()
        {
            OnMapPage();
            var game = fixture.Game;
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            Hero_PetMonsterController kept = hero.PetMonsters[0];
            try
            {
                hero.PetMonsters[0] = new Hero_PetMonsterController();
                hero.PetMonsters[0].SetUpNewBondedPetMonster(0);
                CharacterSelect.SelectedPetMonsterControllerID = 0;
                Game1.HeroSelectedForCustomizationRatherThanMonster = false;
                PrilaTro.Overworld.MapPieceTypes.Building.BuildingManager.ActivateBuilingShortcutByPieceType(
                    PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DiceBuildingShop, game.localplayer, null, game.SelectedLocalPlayerID);
                Assert.True(fixture.RunUntil(() => CharacterSelect.characterSelectScreenMode == CharacterSlectScreenMode.HeroCustomization, 200));

                Assert.False(Game1.HeroSelectedForCustomizationRatherThanMonster);
                Assert.Equal(0, CharacterSelect.SelectedPetMonsterControllerID);
            }
            finally
            {
                hero.PetMonsters[0] = kept;
                CharacterSelect.SelectedPetMonsterControllerID = -1;
                Game1.HeroSelectedForCustomizationRatherThanMonster = true;
                Game1.ForcedStateCameFromTownMapShortCut = false;
            }
        }

        [Fact]
        public void TheCreditsButtonOpensTheCreditsAndBackReturnsToTheOptions()
        {
            OnMapPage();
            var game = fixture.Game;
            Game1.NextMenuState = MenuState.Options;
            fixture.Wait(1f);

            Assert.True(fixture.TapUntil(new Vector2(724, 325), () => Game1.overlaymode == OverlayMode.OptionScreenSelection, 20));
            fixture.Wait(1f);

            // Back leaves the credits for the options' buttons again.
            Assert.True(fixture.TapUntil(new Vector2(100, 550), () => Game1.overlaymode == OverlayMode.None, 20));
            Assert.Equal(MenuState.Options, game.menustate);
        }

        [Fact]
        public void TheOptionsVolumeRowsShowTheirValueAfterATapOnAnArrow()
        {
            OnMapPage();
            Game1.NextMenuState = MenuState.Options;
            fixture.Wait(1f);
            var sfx = (TweakButton)Field(fixture.Game, "mSoundFX");
            int held = sfx.GetCurrentValue();
            try
            {
                sfx.mCurrentValue = 5;
                // The row's left arrow, 30 beyond its 300 wide panel at (300, 490).
                Assert.True(fixture.TapUntil(new Vector2(120, 490), () => sfx.GetCurrentValue() == 4, 20));
                Assert.Equal(AllGameText.Paused_SFX + 4, sfx.GetTitle());
            }
            finally
            {
                sfx.mCurrentValue = held;
                fixture.Game.RunOneFrame();
            }
        }

        [Fact]
        public void MonsterIslandsIconOpensItsScreenWhoseMapButtonReturnsToTheMenu()
        {
            OnMapPage();
            MapIconButton island = fixture.Game.worldmap.MapIcons.Single(i => i.worldmapzone == WorldMapZone.MonsterIsland);
            Assert.True(fixture.TapUntil(island.vLocation, () => Game1.gamestate == GameState.MonsterIsland, 20));
            fixture.Wait(1f);

            // The Map button, at the bottom left.
            Assert.True(fixture.TapUntil(new Vector2(144, 710), () => Game1.gamestate == GameState.Menu, 20));
            Assert.True(fixture.RunUntil(() => WorldMap.ViewingMapNotQuests, 200));
        }

        /// <summary>A building of the town opened, as a tap on it does.</summary>
        void OpenFromTheTown(MapPieceType building)
        {
            WorldMap.ForceToTownMap = true;
            fixture.Wait(0.5f);
            PrilaTro.Overworld.MapPieceTypes.Building.BuildingManager.ActivateBuilingShortcutByPieceType(building, fixture.Game.localplayer, fixture.Game.GameFont, fixture.Game.SelectedLocalPlayerID);
        }

        [Fact]
        public void AKeepersShopLeftByTheMapButtonGoesBackToTheTownWithNoStatusBarOverIt()
        {
            OnMapPage();
            var game = fixture.Game;
            try
            {
                OpenFromTheTown(MapPieceType.Structure_HomeVillage_inn);
                Assert.True(fixture.RunUntil(() => game.menustate == MenuState.Heroes, 200));
                fixture.Wait(1f);

                Assert.True(fixture.TapUntil(game.framedbuttons[0].TargetLocation, () => game.menustate == MenuState.Quests, 20));
                fixture.Wait(0.5f);
                Assert.True(WorldMap.ViewingOverWorldTown);
                Assert.Equal(100f, game.menustatusbar.TargetOffset);
            }
            finally
            {
                Game1.ForcedStateCameFromTownMapShortCut = false;
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                fixture.Wait(0.2f);
            }
        }

        [Fact]
        public void AfterABuildingsInsideIsLeftTheTownsArrowGoesBackToTheMap()
        {
            OnMapPage();
            var game = fixture.Game;
            try
            {
                OpenFromTheTown(MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop);
                fixture.Wait(2f);
                // The inside's Back button, at the bottom left, tapped until the inside starts to leave: a tap
                // lifted after it has gone lands on the town's cinema below.
                Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.OverlayExiting), (Game1.overlaymode, Game1.tutorialmode, game.menustate).ToString());
                Assert.True(fixture.RunUntil(() => Game1.overlaymode == OverlayMode.None));
                fixture.Wait(1f);

                // The town's arrow, at the bottom right.
                Assert.True(fixture.TapUntil(new Vector2(959, 690), () => !WorldMap.ViewingOverWorldTown, 20));
            }
            finally
            {
                Game1.overlaymode = OverlayMode.None;
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                fixture.Wait(0.2f);
            }
        }

        [Fact]
        public void AfterTheInventorysPhoenixUpShopIsLeftTheMapsArrowLeadsToTheTown()
        {
            OnMapPage();
            try
            {
                Assert.True(fixture.TapUntil(UncutDice, () => Game1.overlaymode == OverlayMode.InventoryViewer, 20));
                fixture.Wait(1.5f);
                // The Phoenix Up icon, top left of the inventory; the shop's Back returns to the inventory, whose OK closes it.
                Assert.True(fixture.TapUntil(new Vector2(174, 188), () => Game1.overlaymode == OverlayMode.BuildingInterior, 20));
                fixture.Wait(2f);
                Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.overlaymode == OverlayMode.InventoryViewer, 20));
                fixture.Wait(1.5f);
                Assert.True(fixture.TapUntil(new Vector2(900, 690), () => Game1.OverlayExiting, 20));
                Assert.True(fixture.RunUntil(() => Game1.overlaymode == OverlayMode.None));
                fixture.Wait(1f);

                // The map's arrow, at the bottom left.
                Assert.True(fixture.TapUntil(new Vector2(65, 520), () => WorldMap.ViewingOverWorldTown, 20));
            }
            finally
            {
                Game1.overlaymode = OverlayMode.None;
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                fixture.Wait(0.2f);
            }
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
                fixture.Wait(0.5f);

                MapIconButton village = game.worldmap.MapIcons.Single(i => i.worldmapzone == WorldMapZone.NearbyVillage);
                MapIconButton valley = game.worldmap.MapIcons.Single(i => i.worldmapzone == WorldMapZone.ValleyofTombs);
                Assert.True(village.Enabled);
                Assert.False(valley.Enabled);

                // Tapping the open area lists its three levels.
                fixture.Wait(0.8f);
                Assert.True(fixture.TapUntil(village.vLocation, () => !WorldMap.ViewingMapNotQuests, 20));
                Assert.Equal(WorldMapZone.NearbyVillage, WorldMap.ActiveAreainWorldMap);
                Assert.Equal(3, game.submenubuttons.Count);
            }
            finally
            {
                // Three levels open start the assign-monster tutorial, which waits for the hero's party.
                game.DeactivateTutorial();
                completed.CopyTo(Player.CompletedLevelsPerArea, 0);
                unlocked.CopyTo(Player.UnlockedLevelsPerArea, 0);
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                fixture.Wait(0.2f);
            }
        }

        /// <summary>A tap on the status bar's uncut dice opens the inventory, its stats drawn in light grey along its foot; its OK closes it.</summary>
        [Fact]
        public void TheStatusBarsUncutDiceOpenTheInventoryWithItsStatsAndItsOkClosesIt()
        {
            OnMapPage();
            var game = fixture.Game;
            int StatsPixels()
            {
                var screen = game.GraphicsDevice.PresentationParameters;
                int top = (int)(screen.BackBufferHeight * 635 / Game1.ReferenceScreenRes.Y), rows = (int)(screen.BackBufferHeight * 90 / Game1.ReferenceScreenRes.Y);
                var pixels = new Color[screen.BackBufferWidth * rows];
                game.GraphicsDevice.GetBackBufferData(new Rectangle(0, top, screen.BackBufferWidth, rows), pixels, 0, pixels.Length);
                return pixels.Count(c => c == Color.LightGray);
            }
            Assert.Equal(0, StatsPixels());

            Assert.True(fixture.TapUntil(UncutDice, () => Game1.overlaymode == OverlayMode.InventoryViewer, 20));
            fixture.Wait(1.5f);
            Assert.True(fixture.RunUntil(() => StatsPixels() > 100, 200));
            // OK tapped until the inventory starts to leave: a tap once it has gone lands on the status bar's sign-in button below.
            Assert.True(fixture.TapUntil(new Vector2(900, 690), () => Game1.OverlayExiting, 20));
            Assert.True(fixture.RunUntil(() => Game1.overlaymode == OverlayMode.None));
            Assert.Equal(MenuState.Quests, game.menustate);
        }

        /// <summary>The uncut dice on the status bar, right of the hero's portrait.</summary>
        static readonly Vector2 UncutDice = new Vector2(512, 44);

        [Fact]
        public void TheDiceSmasherTutorialsFirstBoxStaysThroughTapsUntilTheInventoryIsOpenThenSmashOpensTheSmasherAndTheTutorialIsMarkedCompletedAfterItsLastBox()
        {
            OnMapPage();
            var game = fixture.Game;
            TutorialBox Box() => (TutorialBox)Field(game, "tutorialbox");
            Vector2 nowhere = new Vector2(512, 330);
            int smashing = TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuDiceSmashingIn);
            bool wasCompleted = Player.TutorialsCompletedArray[smashing];
            byte unlocked = Player.UnlockedLevelsPerArea[1];
            try
            {
                // Only the dice smashing tutorial is due, and none is showing.
                game.DeactivateTutorial();
                Player.TutorialsCompletedArray[smashing] = false;
                Player.UnlockedLevelsPerArea[1] = 3;
                game.CheckMenuTutorial();
                TutorialBox first = Box();
                Assert.Equal(ActiveTutorialMode.Menu_DiceSmasher1_SelectInventory, Game1.tutorialmode);

                // Past the box's first half second, a tap shows the rest of its text and stays on it, as do the next ones; the
                // inventory opened by the status bar's uncut dice moves on.
                fixture.Wait(0.6f);
                Assert.False(first.paragraph.ParagraphIsComplete);
                fixture.Tap(nowhere);
                Assert.Same(first, Box());
                Assert.True(first.paragraph.ParagraphIsComplete);
                fixture.Tap(nowhere);
                fixture.Tap(nowhere);
                Assert.Same(first, Box());
                Assert.True(fixture.TapUntil(UncutDice, () => first != Box(), 20));
                Assert.Equal((ActiveTutorialMode.Menu_DiceSmasher2_TAP_GoToSmasher, OverlayMode.InventoryViewer), (Game1.tutorialmode, Game1.overlaymode));

                // The inventory's Smash button opens the smasher; through the last box: the tutorial is completed, its boxes
                // closed, and taps start nothing more.
                fixture.Wait(1.5f);
                Assert.True(fixture.TapUntil(new Vector2(850, 400 - 72 / Game1.ScreenRatioUpwardsMultiplier.Y), () => Game1.overlaymode == OverlayMode.DiceSmashing, 20));
                Assert.True(fixture.TapUntil(nowhere, () => Player.TutorialsCompletedArray[smashing], 60));
                TutorialBox last = Box();
                Assert.Equal(ActiveTutorialMode.None, Game1.tutorialmode);
                game.CheckMenuTutorial();
                fixture.Tap(nowhere);
                Assert.Same(last, Box());
                Assert.Equal(ActiveTutorialMode.None, Game1.tutorialmode);
                Assert.Equal(MenuState.Quests, game.menustate);
                Assert.True(WorldMap.ViewingMapNotQuests);
            }
            finally
            {
                game.DeactivateTutorial();
                Game1.overlaymode = OverlayMode.None;
                DiceSmasher.CameFromInventory = false;
                Player.TutorialsCompletedArray[smashing] = wasCompleted;
                Player.UnlockedLevelsPerArea[1] = unlocked;
            }
        }

        /// <summary>
        /// Back from the first level won, in its area, the town reveal leads into the town, where the monster pen is tapped and
        /// raised, then back to the map and into an area; after it the town and the hero shortcut are free again.
        /// </summary>
        [Fact]
        public void TheTownRevealAfterTheFirstWinRaisesTheMonsterPenAndLiftsTheBlock()
        {
            OnMapPage();
            var game = fixture.Game;
            int reveal = TutorialArrayConverter.GetTutorialToInt(TutorialType.TownRevealInMenu);
            int pen = BuildingRevealManager.GetPieceTypeToInt(MapPieceType.Structure_HomeVillage_MonsterSelect);
            byte[] completed = (byte[])Player.CompletedLevelsPerArea.Clone();
            byte[] unlocked = (byte[])Player.UnlockedLevelsPerArea.Clone();
            (int played, int penLevel, bool wasCompleted) = (Player.LevelsPlayed, Player.BuildingConstructionLevel[pen], Player.TutorialsCompletedArray[reveal]);
            Vector2 nowhere = new Vector2(512, 330);
            float up = Game1.ScreenRatioUpwardsMultiplier.Y;
            // The pen's body where the town shows it: its place in the town's grid at the town's zoom, dragged 100 up.
            Vector2 penInTown = new Vector2(2 * 92 + 63, 2 * 90 * up - 100 + 64 * up);
            try
            {
                // The first level won: its results lead back into its area, where its next level is open.
                game.DeactivateTutorial();
                System.Array.Clear(Player.CompletedLevelsPerArea);
                System.Array.Clear(Player.UnlockedLevelsPerArea);
                (Player.UnlockedLevelsPerArea[0], Player.LevelsPlayed) = (1, 0);
                Player.BuildingConstructionLevel[pen] = 0;
                Player.TutorialsCompletedArray[reveal] = false;
                ThroughTheResultsOfAWin(1);
                fixture.Wait(1f);
                Assert.Equal((WorldMapZone.NearbyVillage, false, 2, 1, 0f), (WorldMap.ActiveAreainWorldMap, WorldMap.ViewingMapNotQuests, game.submenubuttons.Count, Player.LevelsPlayed, game.worldmap.Island.Max(i => i.fAlpha)));
                Assert.Equal(ActiveTutorialMode.Menu_TownRevealClickToTown, Game1.tutorialmode);
                Assert.True(TutorialArrayConverter.ShouldTheMapButtonOrHeroSHortCutButtonBeBlocked(game));

                // To the map and on into the town; two boxes, then the pen and its keeper's box.
                Assert.True(fixture.TapUntil(WorldMap.BackToMapButton.TargetLocation, () => WorldMap.ViewingMapNotQuests, 20));
                fixture.Wait(1f);
                Assert.True(fixture.TapUntil(new Vector2(65, 520), () => WorldMap.ViewingOverWorldTown, 20));
                fixture.Wait(1.5f);
                // Taps on the boxes before it may open another building's box, which the pen's wait below would take for its own.
                Assert.True(fixture.TapUntil(nowhere, () => Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_ExplainClickOnBuilding && !OverworldManager.overworldhintmanager.OverWorldHintManagerIsActive, 40));
                Assert.True(fixture.TapUntil(penInTown, () => OverworldManager.overworldhintmanager.OverWorldHintManagerIsActive, 20));
                Assert.True(fixture.TapUntil(nowhere, () => Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_Repaired, 40));
                Assert.Equal(1, Player.BuildingConstructionLevel[pen]);

                // Back to the map by the town's arrow, and into the area by its name.
                Assert.True(fixture.TapUntil(nowhere, () => Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_WaitToReturnToMapView, 40));
                Assert.True(fixture.TapUntil(new Vector2(959, 690), () => !WorldMap.ViewingOverWorldTown, 20));
                fixture.Wait(1.5f);
                Assert.Equal(ActiveTutorialMode.Menu_TownReveal_WaitClickOnAreaName, Game1.tutorialmode);
                MapIconButton village = game.worldmap.MapIcons.Single(i => i.worldmapzone == WorldMapZone.NearbyVillage);
                Assert.True(fixture.TapUntil(village.vLocation, () => Game1.tutorialmode == ActiveTutorialMode.None, 20));
                Assert.True(Player.TutorialsCompletedArray[reveal]);
                Assert.False(TutorialArrayConverter.ShouldTheMapButtonOrHeroSHortCutButtonBeBlocked(game));
            }
            finally
            {
                game.DeactivateTutorial();
                completed.CopyTo(Player.CompletedLevelsPerArea, 0);
                unlocked.CopyTo(Player.UnlockedLevelsPerArea, 0);
                (Player.LevelsPlayed, Player.BuildingConstructionLevel[pen], Player.TutorialsCompletedArray[reveal]) = (played, penLevel, wasCompleted);
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                fixture.Wait(0.2f);
            }
        }

        /// <summary>
        /// With two levels of the first area won and a monster captured, the area tapped on the map: the assign-monster tutorial on its levels waits
        /// for the hero's party to be opened, its monster picker, and the monster put in the party; after it the
        /// levels' Map button leads back to the map.
        /// </summary>
        [Fact]
        public void TheQuestListAfterTheAssignMonsterTutorialLeadsBackToTheMap()
        {
            OnMapPage();
            var game = fixture.Game;
            int assign = TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuMonsterAssignmentInMenu);
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            Vector2 nowhere = new Vector2(512, 330);
            System.Action restore = AfterTheSecondWin();
            try
            {
                // The first box stays through taps until the hero beside the levels is customized.
                fixture.Tap(nowhere);
                fixture.Tap(nowhere);
                Assert.Equal(ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen, Game1.tutorialmode);
                Assert.True(fixture.TapUntil(new Vector2(230, 330), () => game.menustate == MenuState.Heroes, 20));
                fixture.Wait(1f);
                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X * 0.75f, 480), () => Game1.tutorialmode == ActiveTutorialMode.Menu_AssignMonster04_SelectMonster, 20));
                fixture.Wait(1.5f);

                // +Monsters, the captured monster, Confirm; then the last box.
                Assert.True(fixture.TapUntil(new Vector2(780, 260), () => Game1.tutorialmode == ActiveTutorialMode.Menu_AssignMonster05_PressAssign, 20));
                fixture.Wait(1.5f);
                Assert.True(fixture.TapUntil(new Vector2(410, 200), () => hero.PetMonsters[1].petmonster.MonsterSelected, 20));
                fixture.Wait(0.5f);
                Assert.True(fixture.TapUntil(new Vector2(120, 376), () => !UpgradeOverlay.MonsterSelectionViewActive, 20));
                Assert.Equal(1, hero.PetMonstersAssignToParty_IndexFromPetMonsters[0]);
                Assert.True(fixture.TapUntil(new Vector2(512, 150), () => Player.TutorialsCompletedArray[assign], 40));
                fixture.Wait(1.5f);

                // Back to the heroes, to the area's levels by the Map tab, and by their Map button to the map.
                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X - 68, Game1.ReferenceScreenRes.Y * 0.48f), () => CharacterSelect.characterSelectScreenMode == CharacterSlectScreenMode.HeroSelect, 20));
                fixture.Wait(1f);
                Assert.True(fixture.TapUntil(game.framedbuttons[0].TargetLocation, () => game.menustate == MenuState.Quests, 20));
                Assert.False(WorldMap.ViewingMapNotQuests);
                fixture.Wait(1f);
                Assert.True(fixture.TapUntil(WorldMap.BackToMapButton.TargetLocation, () => WorldMap.ViewingMapNotQuests, 20));
            }
            finally
            {
                restore();
            }
        }

        /// <summary>
        /// The capture dice tutorial, due with two levels of the second area open, waits for a hero's customization, then
        /// its second box stays through taps until the capture die opens the capture dice page.
        /// </summary>
        [Fact]
        public void TheCaptureDiceTutorialsSecondBoxStaysUntilTheCaptureDicePageIsOpen()
        {
            OnMapPage();
            var game = fixture.Game;
            int capture = TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuCaptureDiceTutorial);
            bool wasCompleted = Player.TutorialsCompletedArray[capture];
            byte[] unlocked = (byte[])Player.UnlockedLevelsPerArea.Clone();
            Vector2 nowhere = new Vector2(512, 330);
            try
            {
                game.DeactivateTutorial();
                Player.TutorialsCompletedArray[capture] = false;
                (Player.UnlockedLevelsPerArea[0], Player.UnlockedLevelsPerArea[1]) = (10, 2);
                game.CheckMenuTutorial();
                Assert.True(fixture.TapUntil(game.framedbuttons[1].TargetLocation, () => game.menustate == MenuState.Heroes, 20));
                fixture.Wait(1f);
                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X * 0.75f, 480), () => Game1.tutorialmode == ActiveTutorialMode.Menu_CaptureDice02_TapCaptureDice, 20));
                fixture.Wait(1.5f);

                fixture.Tap(nowhere);
                fixture.Tap(nowhere);
                Assert.Equal(ActiveTutorialMode.Menu_CaptureDice02_TapCaptureDice, Game1.tutorialmode);
                Assert.True(fixture.TapUntil(new Vector2(870, 675), () => Game1.tutorialmode == ActiveTutorialMode.Menu_CaptureDice03_BuildCaptureDice, 20));
                Assert.NotNull(CaptureDicePage());
            }
            finally
            {
                game.DeactivateTutorial();
                Player.TutorialsCompletedArray[capture] = wasCompleted;
                unlocked.CopyTo(Player.UnlockedLevelsPerArea, 0);
                Game1.NextMenuState = MenuState.Quests;
                fixture.Wait(0.2f);
            }
        }

        /// <summary>The first of the area's levels tapped, on to its pre-level shop.</summary>
        void IntoThePreLevelShop()
        {
            // The first level's button, in the list whose window's top-left is its origin.
            Vector2 firstLevel = new Vector2((int)(Game1.ReferenceScreenRes.X * 0.42f), 190) + fixture.Game.submenubuttons[0].TargetLocation;
            Assert.True(fixture.TapUntil(firstLevel, () => Game1.gamestate is GameState.TipMode or GameState.Shop, 300), (Game1.gamestate, Game1.tutorialmode).ToString());
            // A tip may come first: its No leads on to the shop.
            Assert.True(fixture.TapUntil(new Vector2(650, 500), () => Game1.gamestate == GameState.Shop, 300));
            fixture.Wait(2f);
        }

        /// <summary>
        /// A level started from the assign-monster tutorial's box, the pre-level shop left by its Back: the area's
        /// levels come back with their buttons, which lead to the shop again, and the Map button, which leads to the map.
        /// </summary>
        [Fact]
        public void ThePreLevelShopsBackLeadsToTheAreasLevelsWhoseButtonsWork()
        {
            OnMapPage();
            System.Action restore = AfterTheSecondWin();
            try
            {
                Assert.Equal(ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen, Game1.tutorialmode);
                for (int trip = 0; trip < 2; trip++)
                {
                    IntoThePreLevelShop();
                    Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.gamestate == GameState.Menu, 300), Game1.gamestate.ToString());
                    fixture.Wait(1f);
                }
                Assert.True(fixture.TapUntil(WorldMap.BackToMapButton.TargetLocation, () => WorldMap.ViewingMapNotQuests, 20));
            }
            finally
            {
                restore();
            }
        }

        /// <summary>
        /// In the pre-level shop an item's information opened and cancelled: the shop's Back leads to the area's levels.
        /// </summary>
        [Fact]
        public void ThePreLevelShopsBackLeadsToTheLevelsAfterAnItemsInformationIsCancelled()
        {
            OnMapPage();
            var game = fixture.Game;
            System.Action restore = AfterTheSecondWin();
            try
            {
                IntoThePreLevelShop();
                object shop = Field(Field(game, "shopcontroller"), "shopsystem");
                // The first permanent purchase (never held, so open to a tap), then its information's Cancel.
                Assert.True(fixture.TapUntil(new Vector2(150, 640), () => (bool)Field(shop, "ViewingPurchaseInformation"), 30));
                fixture.Wait(1.5f);
                Assert.True(fixture.TapUntil(new Vector2(424, 680), () => !(bool)Field(shop, "ViewingPurchaseInformation"), 30));
                fixture.Wait(2f);
                Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.gamestate == GameState.Menu, 300), Game1.gamestate.ToString());
                Assert.False(WorldMap.ViewingMapNotQuests);
            }
            finally
            {
                restore();
            }
        }

        /// <summary>
        /// In the pre-level shop the spa opened by its Go There Spa and left by its Cancel: the shop's Back leads to the area's levels.
        /// </summary>
        [Fact]
        public void ThePreLevelShopsBackLeadsToTheLevelsAfterTheSpaIsCancelled()
        {
            OnMapPage();
            var game = fixture.Game;
            // The spa car is coupled to the train while solo stamina is on, as a save's load sets it.
            bool staminaDisabled = Game1.Feature_SP_Stamina_Disabled;
            Game1.Feature_SP_Stamina_Disabled = false;
            System.Action restore = AfterTheSecondWin();
            try
            {
                IntoThePreLevelShop();
                var spa = (StaminaSpaController)Field(Field(game, "shopcontroller"), "spacontroller");
                // Go There Spa, between Back and Play>, then the spa's Cancel.
                Assert.True(fixture.TapUntil(new Vector2(512, 710), () => spa.StaminaSpa_BuyView_Active, 30));
                fixture.Wait(1.5f);
                Assert.True(fixture.TapUntil(new Vector2(424, 680), () => !spa.StaminaSpa_BuyView_Active, 30));
                fixture.Wait(2f);
                Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.gamestate == GameState.Menu, 300), Game1.gamestate.ToString());
                Assert.False(WorldMap.ViewingMapNotQuests);
            }
            finally
            {
                restore();
                Game1.Feature_SP_Stamina_Disabled = staminaDisabled;
            }
        }

        /// <summary>
        /// The second win's results lead back into its area, where the assign-monster tutorial's box comes up over the levels and
        /// holds their Map button, as the map's tap into the area does (on the map the box would leave no area to open).
        /// </summary>
        [Fact]
        public void TheSecondWinsResultsLeadToTheLevelsWithTheAssignMonsterBoxUpAndTheMapButtonHeld()
        {
            OnMapPage();
            System.Action restore = AfterTheSecondWin(() => ThroughTheResultsOfAWin(2));
            try
            {
                Assert.Equal((ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen, false, 3), (Game1.tutorialmode, WorldMap.ViewingMapNotQuests, fixture.Game.submenubuttons.Count));
                Assert.False(fixture.TapUntil(WorldMap.BackToMapButton.TargetLocation, () => WorldMap.ViewingMapNotQuests, 10));
            }
            finally
            {
                restore();
            }
        }

        /// <summary>
        /// With two levels of the first area won, the Arena tapped on the map first (the tap holds the Map button while the assign-monster
        /// tutorial is due, which doesn't start on the way into the Arena): the lobby's Back leads to the Arena's page, whose Map
        /// button leads to the map.
        /// </summary>
        [Fact]
        public void TheArenaTappedWhileTheAssignMonsterTutorialIsDueLeadsBackToAWorkingMapButton()
        {
            OnMapPage();
            // Signed in, or the Arena's tap asks for it first.
            string player = SignInController.mInstance.GetPlayerID();
            System.Action restore = null;
            try
            {
                SignInController.mInstance.SetPlayerID("arena");
                restore = AfterTheSecondWin(() => Assert.True(fixture.TapUntil(
                    fixture.Game.worldmap.MapIcons.Single(i => i.worldmapzone == WorldMapZone.Arena).vLocation, () => Game1.gamestate == GameState.HuntingGrounds, 20)));
                // Past the lobby's intro (on the first visit), its Back.
                Assert.True(fixture.TapUntil(new Vector2(512, 700), () => Game1.overlaymode == OverlayMode.None));
                Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.gamestate == GameState.Menu, 300), Game1.gamestate.ToString());
                fixture.Wait(1f);
                Assert.True(fixture.TapUntil(WorldMap.BackToMapButton.TargetLocation, () => WorldMap.ViewingMapNotQuests, 20));
            }
            finally
            {
                restore?.Invoke();
                SignInController.mInstance.SetPlayerID(player);
            }
        }

        /// <summary>The results of a won level of the first area, tapped through to the menu.</summary>
        void ThroughTheResultsOfAWin(int level)
        {
            WorldMap.ActiveAreainWorldMap = WorldMapZone.NearbyVillage;
            (Game1.ActiveLevelAreaModifier, Game1.ActiveLevel, Game1.LevelFailed, Game1.PVP_Active, Game1.RiskyTowerActive) = (0, level, false, false, false);
            Game1.gamestate = Game1.nextgamestate = GameState.ResultsSetUp;
            Assert.True(fixture.TapUntil(new Vector2(512, 330), () => Game1.gamestate == GameState.Menu, 300), Game1.gamestate.ToString());
        }

        /// <summary>
        /// Two levels of the first area won, a monster captured and none in the party (as the second win leaves them), then the
        /// way in given: by default the map's tap into that area, where the assign-monster tutorial starts. Returns what puts the
        /// game back, and puts it back itself if the way in fails.
        /// </summary>
        System.Action AfterTheSecondWin(System.Action into = null)
        {
            var game = fixture.Game;
            int assign = TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuMonsterAssignmentInMenu);
            byte[] completed = (byte[])Player.CompletedLevelsPerArea.Clone();
            byte[] unlocked = (byte[])Player.UnlockedLevelsPerArea.Clone();
            (int played, bool wasCompleted) = (Player.LevelsPlayed, Player.TutorialsCompletedArray[assign]);
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            Hero_PetMonsterController[] kept = (Hero_PetMonsterController[])hero.PetMonsters.Clone();
            int[] party = (int[])hero.PetMonstersAssignToParty_IndexFromPetMonsters.Clone();
            game.DeactivateTutorial();
            System.Array.Clear(Player.CompletedLevelsPerArea);
            System.Array.Clear(Player.UnlockedLevelsPerArea);
            (Player.CompletedLevelsPerArea[0], Player.UnlockedLevelsPerArea[0]) = (2, 3);
            Player.TutorialsCompletedArray[assign] = false;
            hero.PetMonsters[1] = new Hero_PetMonsterController();
            hero.PetMonsters[1].SetUpNewBondedPetMonster(1);
            System.Array.Fill(hero.PetMonstersAssignToParty_IndexFromPetMonsters, -1);

            System.Action restore = () =>
            {
                game.DeactivateTutorial();
                completed.CopyTo(Player.CompletedLevelsPerArea, 0);
                unlocked.CopyTo(Player.UnlockedLevelsPerArea, 0);
                (Player.LevelsPlayed, Player.TutorialsCompletedArray[assign]) = (played, wasCompleted);
                kept.CopyTo(hero.PetMonsters, 0);
                party.CopyTo(hero.PetMonstersAssignToParty_IndexFromPetMonsters, 0);
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                fixture.Wait(0.2f);
            };
            try
            {
                (into ?? (() => Assert.True(fixture.TapUntil(game.worldmap.MapIcons.Single(i => i.worldmapzone == WorldMapZone.NearbyVillage).vLocation, () => !WorldMap.ViewingMapNotQuests, 20))))();
                fixture.Wait(1f);
            }
            catch
            {
                restore();
                throw;
            }
            return restore;
        }
    }
}
