/*
 * Drives the one shared Game1 from GameFixture frame by frame to test screens that open and leave
 * one another, along with stamina lives coming back and quest progress over levels. OnTheMenu runs
 * the full start from the splash screen only on its first call in the process, guarded by a static
 * flag, and later calls just set the menu up again. The game and much of its state are static and
 * shared between tests, so each test saves the values it changes and puts them back in a finally
 * block.
 */
using Microsoft.Xna.Framework;
using PrilaTro;
using PrilaTro.Quests;
using Xunit;

namespace Tests.Game
{
    /// <summary>Where the areas meet, through Game1's own loop: screens that other screens open and leave.</summary>
    [Collection("Game")]
    public class IntegrationTests
    {
        readonly GameFixture fixture;
        public IntegrationTests(GameFixture fixture) => this.fixture = fixture;

        /// <summary>
        /// Static, so the full start runs once per process rather than once per test instance,
        /// since xUnit makes a new instance for each test.
        /// </summary>
        static bool StartRun;

        /// <summary>The menu, set up afresh; the first time through the whole start, which loads what the menu is built from.</summary>
        internal void OnTheMenu()
        {
            if (!StartRun)
            {
                // Taps at the centre move the start along, up to 400 tries, until the menu is
                // reached.
                Game1.gamestate = Game1.nextgamestate = GameState.SplashSetUp;
                Assert.True(fixture.TapUntil(Game1.ReferenceScreenRes * 0.5f, () => Game1.gamestate == GameState.Menu, 400));
                StartRun = true;
            }
            Game1.overlaymode = OverlayMode.None;
            Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
            // The wait covers the fade as well as the state, so the menu is fully shown before the
            // test goes on.
            Assert.True(fixture.RunUntil(() => Game1.gamestate == GameState.Menu && !fixture.Game.screenfade.FadeActive));
        }

        [Fact]
        public void TheStickerAlbumsBackButtonLeavesForTheMenu()
        {
            OnTheMenu();
            // Only gamestate is set; 30 frames run with no stop condition so the set-up has time
            // to reach the viewer.
            Game1.gamestate = GameState.StickerViewerSetUp;
            fixture.RunUntil(() => false, 30);
            Assert.Equal(GameState.StickerViewer, Game1.gamestate);
            // Set to the viewer so that a later change to MenuSetUp can only come from the back
            // button tap.
            Game1.nextgamestate = GameState.StickerViewer;

            // (104, 710) is a point in the 1024x768 layout, near the bottom left, where the back
            // button is tapped.
            Assert.True(fixture.TapUntil(new Vector2(104, 710), () => Game1.nextgamestate == GameState.MenuSetUp));
            Assert.True(fixture.RunUntil(() => Game1.gamestate == GameState.Menu, 400));
        }

        /// <summary>A pet monster set free at the Eco House leaves its slot and the party, and the freedom room plays before the menu comes back; the release is saved.</summary>
        [Fact]
        public void AMonsterReleasedAtTheEcoHouseLeavesAndTheFreedomRoomPlays()
        {
            OnTheMenu();
            // The publisher SDK, whose analytics record the release, is started by the host's activity, which does not run here.
            Com.Sollenex.Android.Api.APIBootstrap.InitializeNativeAPI(new Android.App.Activity(), 0L, "YOUR_KONG_API_KEY", new System.Collections.Generic.Dictionary<string, Java.Lang.Object>());
            Game1 game = fixture.Game;
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            Hero_PetMonsterController kept = hero.PetMonsters[0];
            // Cloned because the test writes into the party array and the original must be
            // restored.
            int[] party = (int[])hero.PetMonstersAssignToParty_IndexFromPetMonsters.Clone();
            int released = Player.StatNumberOfMonstersSetFree_Released;
            // These static flags are put back in finally so later tests see them as they were.
            bool smasher = DiceSmasher.CameFromTownMap, town = CharacterSelect_MonsterSellSystem.CameFromTownMap, shortcut = Game1.ForcedStateCameFromTownMapShortCut;
            try
            {
                // A fresh controller holding monster 0 takes slot 0 and party slot 0 and is saved,
                // so the reload at the end starts from a save that still holds it.
                hero.PetMonsters[0] = new Hero_PetMonsterController();
                hero.PetMonsters[0].SetUpNewBondedPetMonster(0);
                hero.PetMonstersAssignToParty_IndexFromPetMonsters[0] = 0;
                Monster monster = hero.PetMonsters[0].petmonster;
                SaveLoad.SaveScores(game.localplayer, 0);
                // Selection, risky tower and premium pop-up statics are set so that no other mode
                // or pop-up is active when the Eco House shortcut opens.
                Game1.HeroSelectedForCustomizationRatherThanMonster = true;
                CharacterSelect.SelectedPetMonsterControllerID = -1;
                Game1.RiskyTowerActive = false;
                InGamePremiumPurchase.PremiumPopUpActive = false;
                PrilaTro.Overworld.MapPieceTypes.Building.BuildingManager.ActivateBuilingShortcutByPieceType(
                    PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_EcoHouse, game.localplayer, game.GameFont, game.SelectedLocalPlayerID);

                // Confirm stands on the right of the prompt.
                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 600), () => Game1.FreedomRoomActive, 60));
                // The screen must be releasing this very object, and both the slot and the party
                // entry must already read -1 before the freedom room plays.
                Assert.Same(monster, CharacterSelect_MonsterSellSystem.MonsterBeingSetFree);
                Assert.Equal(-1, hero.PetMonsters[0].MonsterID);
                Assert.Equal(-1, hero.PetMonstersAssignToParty_IndexFromPetMonsters[0]);
                // Taps hurry the freedom room along, as they let a player.
                Vector2 nowhere = Game1.ReferenceScreenRes * 0.5f;
                // The first wait reaches the freedom room round state; the second waits until the
                // menu is back and the room is no longer active.
                Assert.True(fixture.TapUntil(nowhere, () => Game1.gameroundstate == GameRoundState.FreedomRoom, 100));
                Assert.True(fixture.TapUntil(nowhere, () => Game1.gamestate == GameState.Menu && !Game1.FreedomRoomActive, 200));
                Assert.Equal(released + 1, Player.StatNumberOfMonstersSetFree_Released);
                // A restart loads the save: the monster stays free.
                var restarted = new Player();
                // A fresh Player loaded from the save acts as a restart, so -1 there shows the
                // release was written out, not only held in memory.
                PrilaTro.SaveSystem.SaveSelectionHandler.LoadForCorrectDataSystem(restarted);
                Assert.Equal(-1, restarted.heroes[game.SelectedLocalPlayerID].PetMonsters[0].MonsterID);
            }
            finally
            {
                // Puts the shared hero and statics back even when an assert fails, so later tests
                // in the collection start from the same game.
                hero.PetMonsters[0] = kept;
                hero.PetMonstersAssignToParty_IndexFromPetMonsters = party;
                Player.StatNumberOfMonstersSetFree_Released = released;
                Game1.FreedomRoomActive = false;
                CharacterSelect_MonsterSellSystem.MonsterBeingSetFree = null;
                CharacterSelect_MonsterSellSystem.CameFromTownMap = town;
                DiceSmasher.CameFromTownMap = smasher;
                Game1.ForcedStateCameFromTownMapShortCut = shortcut;
            }
        }
    }

    [Collection("Game")]
    public class IntegrationStaminaTests
    {
        readonly GameFixture fixture;
        public IntegrationStaminaTests(GameFixture fixture) => this.fixture = fixture;

        [Fact]
        public void ALifeComesBackOnceItsTimeHasPassed()
        {
            Player player = fixture.Game.localplayer;
            bool disabled = Game1.Feature_SP_Stamina_Disabled;
            Game1.Feature_SP_Stamina_Disabled = false;
            Player.StaminaLifeCount_SinglePlayer = 0;
            player.Refreshed_WithBattleStamina = false;
            // With no lives left and the last battle ended one minute more than the regen time
            // ago, the next frames must give back exactly one life.
            player.TimeLastBattleEnded = System.DateTime.UtcNow.AddMinutes(-GameBalanceStats.TimeForStmainaRegen - 1);
            try
            {
                // Two frames with no stop condition are run to let the game's loop check the
                // timer.
                fixture.RunUntil(() => false, 2);
                Assert.Equal(1, Player.StaminaLifeCount_SinglePlayer);
            }
            finally
            {
                Game1.Feature_SP_Stamina_Disabled = disabled;
                // Lives go back to the full count, not to a saved value, and the refreshed flag is
                // set true.
                Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
                player.Refreshed_WithBattleStamina = true;
            }
        }
    }

    public class IntegrationQuestTests : SideModeSetUp
    {
        [Fact]
        public void OnlyRareCapturesCountTowardTheRareCaptureQuest()
        {
            BuildQuestHouse();
            // A target of 5 with two captures reported; the expected 1 means only one of them
            // counts as rare.
            SetQuest(0, -1, QuestObjecteType.CaptureThisManyRareMonsters, 5, -1);
            QuestTracker tracker = Game1.QuestTracker.questtracker;

            tracker.MonsterCaptured(0);
            tracker.MonsterCaptured(2);
            EndLevel(true);

            Assert.Equal(1, QuestManager.Quest1_ObjectiveProgressValue);
        }

        /// <summary>Doubles count toward their quest in a lost level as in a won one, adding up over the levels.</summary>
        [Fact]
        public void DoublesCountOverLevelsWonOrLost()
        {
            EndLevel(true);   // what another test's battle left in the tracker goes to the empty slots
            BuildQuestHouse();
            SetQuest(0, -1, QuestObjecteType.RollThisManyDoubles, 50, -1);
            QuestTracker tracker = Game1.QuestTracker.questtracker;

            tracker.DiceRolled(1);
            EndLevel(false);
            tracker.DiceRolled(1);
            tracker.DiceRolled(3);
            EndLevel(true);

            // The expected 2 is summed across both EndLevel calls, over three rolls reported in
            // all.
            Assert.Equal(2, QuestManager.Quest1_ObjectiveProgressValue);
        }
    }
}
