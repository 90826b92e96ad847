using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Xna.Framework;
using PrilaTro;
using PrilaTro.Database;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.PVP_Criticals;
using PrilaTro.PVP_Mode;
using PrilaTro.PVP_UpgradeTree;
using PrilaTro.SaveSystem;
using Xunit;

namespace Tests.Game
{
    /// <summary>PVP: opponents, trophy dice, battle records (against the local DynamoDB at the setting
    /// DYNAMODB_ENDPOINT), the trophy dice rules and the upgrade tree.</summary>
    public class PvpTests
    {
        public PvpTests()
        {
            GameFixture.SetUpTables();
        }

        /// <summary>The tables' client as sign-in makes it, and the server time.</summary>
        static void UseTables()
        {
            PersistenceTests.UseTables(PersistenceTests.DynamoDB);
            ServerDateTime.GetServerDateTime();
            SpinWait.SpinUntil(() => !ServerDateTime.GettingDateTimeFromServer, 30000);
        }

        static string SignIn(string name)
        {
            string id = Guid.NewGuid().ToString("N");
            SignInController.mInstance.SetPlayerID(id);
            SignInController.mInstance.SetDisplayName(name);
            return id;
        }

        static Player PlayerAtLevel(int level)
        {
            var player = new Player();
            player.heroes[0].battledata.CurrentXPLevel = level;
            return player;
        }

        [Fact]
        public void AnUploadedPartyIsFoundByAnotherPlayerOfThatLevel()
        {
            UseTables();
            int level = new Random().Next(20, 95);
            string alice = BobFindsAlicesParty(level, PlayerAtLevel(level));
            Assert.Equal("Alice", PVP_GameManager.OpponentDisplayName);
            Assert.Equal(level, PVP_GameManager.PVPOpponentHero.battledata.CurrentXPLevel);
        }

        /// <summary>Alice uploads her party of this level, and Bob, signed in, searches and finds it; Alice's id.</summary>
        static string BobFindsAlicesParty(int level, Player bobs)
        {
            string alice = SignIn("Alice");
            PVP_GameManager.UploadLocalParty(PlayerAtLevel(level), 0);
            int code = -1;
            string key = "";
            Assert.True(SpinWait.SpinUntil(() => (key = HeroPartyClient.GetRandomValueAttributeFromHeroPartyTable(level, alice, ref code)) != "", 30000));

            SignIn("Bob");
            // Bob searches a minute after Alice's upload, from his own party's key of that minute (the search starts just below
            // the player's own key): Alice's party is the newest there, and due (a party of the server's current minute is held
            // back while the search looks five levels up and down, where other tests' parties may lie).
            DateTime later = PlayerDataClient.ConvertStringToDateTime(key.Remove(10)).AddMinutes(1);
            ServerDateTime.ServerDataTime = later;
            Server_HeroParty.storeRangeKey = PlayerDataClient.DateTimeToString(later);
            Game1.OpponentDiceArrived = false;
            PVP_GameManager.RetrieveRandomEnemy(level, bobs, 0);

            Assert.True(SpinWait.SpinUntil(() => PVP_GameManager.OpponentID == alice && Game1.OpponentDiceArrived, 60000));
            return alice;
        }

        [Fact]
        public void AWinMovesTheOpponentsTrophyDiceToThePlayer()
        {
            UseTables();
            string bob = Guid.NewGuid().ToString("N");
            // Bob last fought long ago, so all his dice that can be lost are thawed: 20 of 40.
            PlayerDataClient.WriteMultiplayerDataDice(bob, new PlayerDataClient.MultiPlayerDiceStruct(40, 40, 40) { TimeStampString = "2001010000" });
            string alice = SignIn("Alice");
            var player = PlayerAtLevel(1);
            Player.TrophyDiceCount = 10;
            SignInController.PlayerDiceData = new PlayerDataClient.MultiPlayerDiceStruct(5, 10, 10, alice);

            Game1.OpponentDiceArrived = false;
            PVP_GameManager.OpponentID = bob;
            PVP_NetworkEvents.GetMultiPlayerDataDice(bob, Game1.GotOpponentDice);
            Assert.True(SpinWait.SpinUntil(() => Game1.OpponentDiceArrived, 30000));
            Assert.Equal(20, PVP_GameManager.OponentVulnerableDice);

            // Every lock on Bob's crate broken: the whole stake.
            PVP_Critical_Manager.CriticalTarget = PVP_Critical_Manager.CritcalsEarned = 4;
            Game1.LevelFailed = false;
            PVPBattleRecord_Manager.ThisIsARevengeBattle = false;
            Assert.True(PVP_GameManager.GetDiceTrophyDiceFromEnemy(player, 0));
            Assert.Equal(30, Player.TrophyDiceCount);

            var bobsDice = new PlayerDataClient.MultiPlayerDiceStruct();
            var alicesDice = new PlayerDataClient.MultiPlayerDiceStruct();
            Assert.True(SpinWait.SpinUntil(() =>
            {
                PlayerDataClient.ReadMultiplayerDataDice(bob, ref bobsDice);
                PlayerDataClient.ReadMultiplayerDataDice(alice, ref alicesDice);
                return bobsDice.TrophyDice == 20 && alicesDice.TrophyDice == 30;
            }, 30000));
            // What Bob has left is frozen from now.
            Assert.Equal(20, bobsDice.FrozenDice);
        }

        [Fact]
        public void ABattleRecordWrittenForTheOpponentIsReadBackByThem()
        {
            UseTables();
            string bob = Guid.NewGuid().ToString("N");
            string alice = SignIn("Alice");
            PVP_GameManager.WriteBattleRecordIntoOpponentSlot(bob, alice, "Alice", 2, 7, 1, true, new byte[] { 10, 20, 30 }, new byte[] { 40, 50, 60 }, 1, 0);
            var records = new List<MemoryStream>();
            string version = "";
            Assert.True(SpinWait.SpinUntil(() => PlayerDataClient.GetBattleEntryFromTable(bob, ref records, ref version) == 0 && records.Count == 1, 30000));

            SignInController.mInstance.SetPlayerID(bob);
            PVPBattleRecord_Manager.LoadlocalbattleRecords(PlayerAtLevel(1));
            Assert.True(SpinWait.SpinUntil(() => PVPBattleRecord_Manager.BattleRecords.Any(r => r.opponentID == alice), 30000));

            PVPBattleRecord record = PVPBattleRecord_Manager.BattleRecords.Single(r => r.opponentID == alice);
            Assert.Equal(("Alice", (byte)2, 7, (byte)1, true, (byte)1), (record.opponentDisplayName, record.opponentHeroIndex, record.trophyDiceStolen, record.heroIndex, record.hasLocalHeroLost, record.skin));
            Assert.Equal(new byte[] { 40, 50, 60 }, record.tertiaryColor);
            // Read once: the server's copy is cleared.
            Assert.True(SpinWait.SpinUntil(() => { records = new List<MemoryStream>(); return PlayerDataClient.GetBattleEntryFromTable(bob, ref records, ref version) == 0 && records.Count == 0; }, 30000));
        }

        /// <summary>An attacker who lost writes the dice they lost into the defender's row; the defender's download
        /// shows them as won.</summary>
        [Fact]
        public void TheDiceAnAttackerLostAreShownAsWonAfterTheDefendersDownload()
        {
            UseTables();
            int level = new Random().Next(20, 95);
            // Bob finds Alice's party, attacks with 6 of his dice at stake, and loses.
            var bobs = PlayerAtLevel(level);
            string alice = BobFindsAlicesParty(level, bobs);
            Player.TrophyDiceCount = 10;
            PVP_GameManager.PlayerVulnerableDice = 6;
            PVP_ELOSystem.GetTrophyDiceFromLocalLoss();
            PVP_GameManager.LocalPlayerRoundCompleted(true, bobs.heroes[0], bobs);
            var records = new List<MemoryStream>();
            string version = "";
            Assert.True(SpinWait.SpinUntil(() => PlayerDataClient.GetBattleEntryFromTable(alice, ref records, ref version) == 0 && records.Count == 1, 30000));

            SignInController.mInstance.SetPlayerID(alice);
            PVPBattleRecord_Manager.LoadlocalbattleRecords(PlayerAtLevel(level));
            // The records are counted before the server's copy is cleared.
            Assert.True(SpinWait.SpinUntil(() => { records = new List<MemoryStream>(); return PlayerDataClient.GetBattleEntryFromTable(alice, ref records, ref version) == 0 && records.Count == 0; }, 30000));
            var display = new TrophyDiceMiniDisplayForRemoteResultsTable();
            display.UpdateTrophyDiceMiniDisplayForRemoteResultsTable(0.01f);
            Assert.Equal(6, GameFixture.Field(display, "DiceGained"));
        }

        [Theory]
        [InlineData(7, 4, 7, 0)]   // every lock broken: the whole stake
        [InlineData(7, 1, 4, 0)]   // only beaten: half, rounded up
        [InlineData(0, 4, 0, 1)]   // a shielded opponent: one die, earned
        public void AWinTakesTheStakeByTheLocksBroken(int atStake, int locksBroken, int taken, int earned)
        {
            PVP_GameManager.OponentVulnerableDice = atStake;
            PVP_Critical_Manager.CriticalTarget = 4;
            PVP_Critical_Manager.CritcalsEarned = locksBroken;

            PVP_ELOSystem.GetDiceFromLocalWin();

            Assert.Equal((taken, earned, earned > 0), (PVP_GameManager.OponentVulnerableDice, PVP_GameManager.PVP_BonusDIceStakeIfOpponentTooLow, PVP_GameManager.TrophyDIceEarnedRatherThanTaken));
            Assert.Equal((1, 1), (Player.Stat_AllTime_MultiplayerGamesWon, Player.ConsecutivePVPWins));
        }

        [Theory]
        [InlineData(49, 0, 1)]      // Wood, one die short of Tin
        [InlineData(650, 4, 350)]   // Gold
        [InlineData(1000, 5, -1)]   // Ultimate, the top
        public void TheLeaderboardPlacesThePlayerInTheTierOfTheirTrophyDice(int trophyDice, int tier, int toNextTier)
        {
            Assert.Equal(toNextTier, LeaderBoardEntryManager.GetDiceRequiredForNextRank(trophyDice));
            LeaderboardViewManager.LeaderBoardsRetrieved(new[] { new LeaderboardEntry("Alice", trophyDice) }, toNextTier, 0, 0);

            Assert.Equal(tier, LeaderBoardEntryManager.CurrentLeaderboardTier);
            // A new tier is shown to the player once.
            Assert.Equal(tier != 0, PrilaTro.Leaderboards.RankUpScreen.ShouldPlayerBeShownNewRankUpScreen());
        }

        [Theory]
        [InlineData("2001010000", "2001010759", 10, 0, false)]  // within the first cycle nothing thaws
        [InlineData("2001010000", "2001011600", 10, 10, false)] // two cycles, 5 that can be lost each
        [InlineData("2001010800", "2001010000", 10, 0, true)]   // a battle after the server time
        [InlineData("", "2001010000", 10, 0, true)]             // no battle time stored
        public void FrozenDiceThawEachCycleSinceTheLastBattle(string lastBattle, string now, int privateDice, int thawed, bool invalid)
        {
            GameBalancing_PVPDiceVallidator.GetDefrostedDice(privateDice, privateDice, PlayerDataClient.ConvertStringToDateTime(lastBattle), PlayerDataClient.ConvertStringToDateTime(now),
                out _, out int defrosted, out bool dataInvalid);
            Assert.Equal((thawed, invalid), (defrosted, dataInvalid));
        }

        [Theory]
        [InlineData(0, 0, 0, UpgradeTree_EntryState.Unlocked_NotEnoughTrophyDice)]   // next, no dice
        [InlineData(0, 0, 10, UpgradeTree_EntryState.Unlockd)]                        // next: for sale
        [InlineData(0, 1, 60, UpgradeTree_EntryState.Locked_PreviousMustBePurchasedFirst)]
        [InlineData(0, 1, 30, UpgradeTree_EntryState.Locked_NotEnoughTrophyDice)]
        [InlineData(1, 0, 10, UpgradeTree_EntryState.Locked)]                         // bought, kept
        [InlineData(2, 1, 30, UpgradeTree_EntryState.Locked_NotEnoughTrophyDice)]     // bought, lost again
        public void AnUpgradeIsOpenByTheTiersBoughtAndTheTrophyDiceHeld(byte bought, int tier, int trophyDice, UpgradeTree_EntryState state)
        {
            Player.Progress_PVP_Tree_Ladder1 = bought;
            Player.TrophyDiceCount = trophyDice;

            var entry = new UpgradeTreeEntry(1, tier, new Player());

            Assert.Equal(state, entry.status);
            // The upgrade works only while its entry is open: Investment tier 0 widens the dice shard drops by 2%.
            int uncut = 10, shards = 400;
            PVP_UpgradeTree_EventChecker.CheckDrop(null, null, ref uncut, ref shards);
            Assert.Equal(bought > 0 && trophyDice > 0 ? 408 : 400, shards);
        }
    }

    /// <summary>PVP through the running Game1, against the local servers.</summary>
    [Collection("Game")]
    public class PvpGameTests
    {
        readonly GameFixture fixture;
        public PvpGameTests(GameFixture fixture) => this.fixture = fixture;

        static readonly Vector2 Centre = Game1.ReferenceScreenRes * 0.5f;

        [Fact]
        public void AWonBattleShowsItsTrophyScreenOnceThenTheResultsAndTheWheel()
        {
            Game1 game = fixture.Game;
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            int heroLevel = hero.battledata.CurrentXPLevel;
            AnOpponentForAHeroOfALevelOfItsOwn(hero);
            try
            {
                // The hunting grounds: past their intro, a random opponent, to battle.
                Game1.overlaymode = OverlayMode.None;
                InGamePremiumPurchase.PremiumPopUpActive = false;
                game.DeactivateTutorial();
                HuntingGroundsManager.huntingGroundMode = HuntingGroundsMode.ModeSelectSetUp;
                Game1.gamestate = Game1.nextgamestate = GameState.HuntingGroundsSetUp;
                game.screenfade.InstantFade(false);
                FromTheLobbyToABattle();
                string opponent = PVP_GameManager.OpponentID;
                var records = new List<MemoryStream>();
                string version = "";
                Assert.Equal(0, PlayerDataClient.GetBattleEntryFromTable(opponent, ref records, ref version));
                int recordsBefore = records.Count;

                (int played, int won) = (Player.Stat_AllTime_MultiplayerGamesPlayed, Player.Stat_AllTime_MultiplayerGamesWon);
                WinTheBattle(hero);

                // The screen stays, the trophy dice won handed over once, until a tap; the battle counts as one game won.
                int trophyDice = Player.TrophyDiceCount;
                fixture.Wait(1.5f);
                Assert.Equal((GameRoundState.PVP_EarnedTrophies, trophyDice), (Game1.gameroundstate, Player.TrophyDiceCount));
                Assert.True(fixture.TapUntil(Centre, () => Game1.gamestate == GameState.Results, 300));
                Assert.Equal((played + 1, won + 1), (Player.Stat_AllTime_MultiplayerGamesPlayed, Player.Stat_AllTime_MultiplayerGamesWon));
                Assert.True(fixture.TapUntil(Centre, () => Game1.gamestate == GameState.WheelOfFortune, 300));

                // The opponent's battle record written once.
                Assert.True(SpinWait.SpinUntil(() => { records = new List<MemoryStream>(); return PlayerDataClient.GetBattleEntryFromTable(opponent, ref records, ref version) == 0 && records.Count > recordsBefore; }, 30000));
                Assert.Equal(recordsBefore + 1, records.Count);
            }
            finally
            {
                Game1.PVP_Active = false;
                hero.battledata.CurrentXPLevel = heroLevel;
            }
        }

        /// <summary>A battle record that another player wrote into the player's row is taken from the server on entering
        /// the hunting grounds, and is in the save when it is loaded again.</summary>
        [Fact]
        public void ABattleRecordTakenFromTheServerIsThereAfterTheSaveIsLoadedAgain()
        {
            PersistenceTests.UseTables(PersistenceTests.DynamoDB);
            string alice = Guid.NewGuid().ToString("N"), bob = Guid.NewGuid().ToString("N");
            PVP_GameManager.WriteBattleRecordIntoOpponentSlot(bob, alice, "Alice", 2, 7, 1, true, new byte[] { 10, 20, 30 }, new byte[] { 40, 50, 60 }, 1, 0);
            var records = new List<MemoryStream>();
            string version = "";
            Assert.True(SpinWait.SpinUntil(() => PlayerDataClient.GetBattleEntryFromTable(bob, ref records, ref version) == 0 && records.Count == 1, 30000));
            SignInController.mInstance.SetPlayerID(bob);
            try
            {
                Game1.overlaymode = OverlayMode.None;
                PVP_GameManager.RecievingHeroFromServer = PVP_GameManager.NewHeroHasBeenSet = false;
                Game1.gamestate = Game1.nextgamestate = GameState.HuntingGroundsSetUp;
                Assert.True(fixture.RunUntil(() => Game1.gamestate == GameState.HuntingGrounds, 100));
                // The server's copy is cleared once the records are taken and saved.
                Assert.True(SpinWait.SpinUntil(() => { records = new List<MemoryStream>(); return PlayerDataClient.GetBattleEntryFromTable(bob, ref records, ref version) == 0 && records.Count == 0; }, 30000));

                SaveSelectionHandler.LoadForCorrectDataSystem(new Player());
                PVPBattleRecord record = PVPBattleRecord_Manager.BattleRecords.Single(r => r.opponentID == alice);
                Assert.Equal(("Alice", 7, true), (record.opponentDisplayName, record.trophyDiceStolen, record.hasLocalHeroLost));
            }
            finally
            {
                PVPBattleRecord_Manager.BattleRecords.RemoveAll(r => r.opponentID == alice);
                SaveLoad.SaveScores(fixture.Game.localplayer, 0);
                Game1.PVP_Active = false;
            }
        }

        /// <summary>The opponent's party is given 1 health, the hero more than they can take: roll, then attack, until the trophies are won.</summary>
        void WinTheBattle(Hero hero)
        {
            for (int i = 0; i < 1000 && Game1.gameroundstate != GameRoundState.PVP_EarnedTrophies; i++)
            {
                hero.battledata.Health = Math.Max(hero.battledata.Health, 10000);
                foreach (SmartObject monster in fixture.Game.monsters)
                    monster.battledata.Health = Math.Min(monster.battledata.Health, 1);
                fixture.Tap(fixture.Game.CurrentAttackValue > 0 ? new Vector2(924, 668) : new Vector2(400, 690));
                fixture.Wait(0.1f);
            }
            Assert.Equal(GameRoundState.PVP_EarnedTrophies, Game1.gameroundstate);
            Assert.False(Game1.LevelFailed);
        }

        /// <summary>The hunting grounds' lobby: past its intro, a random opponent, to battle.</summary>
        void FromTheLobbyToABattle()
        {
            fixture.Wait(1);
            Assert.True(fixture.TapUntil(new Vector2(512, 700), () => Game1.overlaymode == OverlayMode.None));
            PVP_GameManager.RecievingHeroFromServer = PVP_GameManager.NewHeroHasBeenSet = false;
            Assert.True(fixture.TapUntil(new Vector2(512, 260), () => PVP_GameManager.RecievingHeroFromServer || PVP_GameManager.NewHeroHasBeenSet));
            Assert.True(fixture.TapUntil(new Vector2(512, 560), () => Game1.gamestate == GameState.Game, 300));
        }

        /// <summary>The hero at a random level; Bob, another player, has a party of that level on the server (the opponent found may be another
        /// such); the player is signed in as someone new.</summary>
        static void AnOpponentForAHeroOfALevelOfItsOwn(Hero hero)
        {
            PersistenceTests.UseTables(PersistenceTests.DynamoDB);
            // The hero at a level of its own (other tests leave the game's hero at 0, where other runs' parties lie).
            int level = hero.battledata.CurrentXPLevel = new Random().Next(20, 95);
            string bob = Guid.NewGuid().ToString("N");
            SignInController.mInstance.SetPlayerID(bob);
            var bobs = new Player();
            bobs.heroes[0].battledata.CurrentXPLevel = level;
            PVP_GameManager.UploadLocalParty(bobs, 0);
            int code = -1;
            Assert.True(SpinWait.SpinUntil(() => HeroPartyClient.GetRandomValueAttributeFromHeroPartyTable(level, bob, ref code) != "", 30000));
            SignInController.mInstance.SetPlayerID(Guid.NewGuid().ToString("N"));
            // The range key the game keeps is the player's own party's, which a search passes over: Bob's upload left his.
            Server_HeroParty.storeRangeKey = "";
        }

        /// <summary>
        /// Right after the first win the town reveal's box waits; the Arena tapped on the map leads into a battle whose
        /// first turn deals the player's dice (the tutorial is left for the menu, where it is still due after the battle).
        /// </summary>
        [Fact]
        public void TheArenaReachedRightAfterTheFirstWinDealsThePlayersDice()
        {
            Game1 game = fixture.Game;
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            int heroLevel = hero.battledata.CurrentXPLevel;
            AnOpponentForAHeroOfALevelOfItsOwn(hero);
            int reveal = TutorialArrayConverter.GetTutorialToInt(TutorialType.TownRevealInMenu);
            int pen = BuildingRevealManager.GetPieceTypeToInt(MapPieceType.Structure_HomeVillage_MonsterSelect);
            byte[] completed = (byte[])Player.CompletedLevelsPerArea.Clone();
            byte[] unlocked = (byte[])Player.UnlockedLevelsPerArea.Clone();
            (int played, int penLevel, bool wasCompleted) = (Player.LevelsPlayed, Player.BuildingConstructionLevel[pen], Player.TutorialsCompletedArray[reveal]);
            try
            {
                // As the first win leaves it: the town reveal due, none showing.
                InGamePremiumPurchase.PremiumPopUpActive = false;
                game.DeactivateTutorial();
                Array.Clear(Player.CompletedLevelsPerArea);
                Array.Clear(Player.UnlockedLevelsPerArea);
                (Player.CompletedLevelsPerArea[0], Player.UnlockedLevelsPerArea[0], Player.LevelsPlayed) = (1, 2, 1);
                Player.BuildingConstructionLevel[pen] = 0;
                Player.TutorialsCompletedArray[reveal] = false;
                OnTheMap();
                // Into the first area, where the town reveal's box comes and waits, and back to the map by the Map button.
                MapIconButton village = game.worldmap.MapIcons.Single(i => i.worldmapzone == WorldMapZone.NearbyVillage);
                Assert.True(fixture.TapUntil(village.vLocation, () => Game1.tutorialmode == ActiveTutorialMode.Menu_TownRevealClickToTown, 20));
                fixture.Wait(1f);
                Assert.True(fixture.TapUntil(WorldMap.BackToMapButton.TargetLocation, () => WorldMap.ViewingMapNotQuests, 20));
                fixture.Wait(1f);

                // The Arena, past its intro, a random opponent, to battle: the player's first turn is dealt.
                Assert.True(fixture.TapUntil(new Vector2(240, 195), () => Game1.gamestate == GameState.HuntingGrounds, 20));
                FromTheLobbyToABattle();
                Assert.True(fixture.TapUntil(Centre, () => Game1.gameroundstate == GameRoundState.PlayerDiceRolling, 100), Game1.gameroundstate + ", " + Game1.tutorialmode);

                // Won, to its results: it is not a quest, and the town reveal is still due.
                WinTheBattle(hero);
                Assert.True(fixture.TapUntil(Centre, () => Game1.gamestate == GameState.Results, 300));
                Assert.Equal(1, Player.LevelsPlayed);
                Assert.True(TutorialArrayConverter.isAboutToStartTownRevealTutorial(game));
            }
            finally
            {
                game.DeactivateTutorial();
                completed.CopyTo(Player.CompletedLevelsPerArea, 0);
                unlocked.CopyTo(Player.UnlockedLevelsPerArea, 0);
                (Player.LevelsPlayed, Player.BuildingConstructionLevel[pen], Player.TutorialsCompletedArray[reveal]) = (played, penLevel, wasCompleted);
                Game1.PVP_Active = false;
                hero.battledata.CurrentXPLevel = heroLevel;
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
                fixture.Wait(0.2f);
            }
        }

        /// <summary>The menu set up afresh on the world map, its buttons slid in.</summary>
        void OnTheMap()
        {
            Game1.overlaymode = OverlayMode.None;
            Game1.CameFromResultsScreen = false;
            Game1.NextMenuState = MenuState.Quests;
            Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
            // The fades are timed by the clock: up to 5 s of it.
            for (int i = 0; i < 100 && !(Game1.gamestate == GameState.Menu && !fixture.Game.screenfade.FadeActive); i++)
                fixture.Wait(0.05f);
            Assert.Equal((GameState.Menu, false), (Game1.gamestate, fixture.Game.screenfade.FadeActive));
            fixture.Wait(3.5f);
        }

        /// <summary>The internet check, made as the map zooms into the Arena, resolves the host of the setting
        /// INTERNET_CHECK_HOST (here this machine); back on the map, its weekly monster button is there, drawn over
        /// the status bar's base, and a tap on it opens the weekly overlay.</summary>
        [Fact]
        public void TheWeeklyMonsterButtonShowsWhenTheInternetChecksHostResolves()
        {
            string setting = Environment.GetEnvironmentVariable("INTERNET_CHECK_HOST");
            Environment.SetEnvironmentVariable("INTERNET_CHECK_HOST", "localhost");
            try
            {
                Game1.gamestate = Game1.nextgamestate = GameState.SplashSetUp;
                Assert.True(fixture.TapUntil(Centre, () => Game1.gamestate == GameState.Menu, 400));
                Player.CompletedLevelsPerArea[1] = Math.Max(Player.CompletedLevelsPerArea[1], (byte)1);
                fixture.Game.DeactivateTutorial();
                PlatformState.InternetIsAvailable = false;
                OnTheMap();
                Assert.True(fixture.TapUntil(new Vector2(240, 195), () => PlatformState.InternetIsAvailable));
                OnTheMap();
                // The button's face: the base alone is one colour.
                var screen = fixture.Game.GraphicsDevice.PresentationParameters;
                var face = new Rectangle(screen.BackBufferWidth * 60 / 1024, screen.BackBufferHeight * 605 / 768, screen.BackBufferWidth * 120 / 1024, screen.BackBufferHeight * 30 / 768);
                var pixels = new Color[face.Width * face.Height];
                fixture.Game.GraphicsDevice.GetBackBufferData(face, pixels, 0, pixels.Length);
                Assert.True(pixels.Distinct().Count() > 1);
                Assert.True(fixture.TapUntil(new Vector2(120, 620), () => Game1.overlaymode == OverlayMode.WeeklyMonster, 20));
            }
            finally
            {
                Environment.SetEnvironmentVariable("INTERNET_CHECK_HOST", setting);
                Game1.overlaymode = OverlayMode.None;
                Game1.PVP_Active = false;
            }
        }
    }
}
