/*
 * Tests saving and loading: the online player and hero-party tables through a DynamoDB client, a
 * metric sent to the publisher's analytics, local saves and their version stamp, cloud upload and
 * download, and server time read over TCP. PersistenceTests call the save classes directly and
 * wait on their busy flags with SpinWait. PersistenceGameTests instead restart the running game
 * held by GameFixture and tap through its screens. Both lean on statics such as
 * Game1.VersionNumber, Player counters and SignInController's player id, so each test sets what it
 * reads and puts back what later tests need.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Amazon.DynamoDBv2;
using Amazon.Runtime;
using Com.Sollenex.Android.Api;
using Microsoft.Xna.Framework;
using PrilaTro;
using PrilaTro.Database;
using PrilaTro.PVP_Mode;
using PrilaTro.SaveSystem;
using Xunit;

namespace Tests.Game
{
    /// <summary>Saves, the cloud, the online tables and the server time, against the local servers
    /// (stubs/servers) at the settings DYNAMODB_ENDPOINT and DAYTIME_SERVERS.</summary>
    public class PersistenceTests
    {
        /// <summary>
        /// Host and port of the table server; the default applies when the variable is unset.
        /// </summary>
        internal static string DynamoDB => Environment.GetEnvironmentVariable("DYNAMODB_ENDPOINT") ?? "127.0.0.1:4567";

        /// <summary>The tables' client as sign-in makes it (SignInController.SetSignInType).</summary>
        internal static void UseTables(string endpoint)
        {
            // Fixed credentials with the service URL pointed at the given host over plain HTTP;
            // the one client is handed to both table classes, so later calls share it.
            var client = new AmazonDynamoDBClient(new BasicAWSCredentials("local", "local"), new AmazonDynamoDBConfig { ServiceURL = "http://" + endpoint });
            PlayerDataClient.SetClient(client);
            HeroPartyClient.SetClient(client);
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens; a new id per test keeps rows from
        /// different tests and runs apart.
        /// </summary>
        static string NewPlayerId() => Guid.NewGuid().ToString("N");

        [Theory]
        [InlineData(true, ERRORCODE.NOT_FOUND)]
        [InlineData(false, ERRORCODE.FAILED)]
        public void AHeroPartyReadTellsAMissingRowFromAFailure(bool serverThere, ERRORCODE expected)
        {
            // Without a server, the client points at a loopback port where none is expected, so
            // the read fails instead of finding nothing.
            UseTables(serverThere ? DynamoDB : "127.0.0.1:9");
            int code = -1;
            // The read returns empty text either way; only the code tells a missing row from a
            // failed call.
            Assert.Equal("", HeroPartyClient.GetRandomValueAttributeFromHeroPartyTable(5, NewPlayerId(), ref code));
            Assert.Equal((int)expected, code);
        }

        [Fact]
        public void ARefusedWriteLeavesTheServersErrorCode()
        {
            UseTables(DynamoDB);
            string rangekey = "";
            // An empty binary set is refused by DynamoDB.
            Assert.Equal(1, HeroPartyClient.PutAllHeroesIntoXTable(NewPlayerId(), "Hero", new List<MemoryStream>(), ref rangekey, "0,1_", "0,0_"));
            // The refused put returns 1 and leaves the service's exception name in the static
            // ErrorCode.
            Assert.Equal("ValidationException", HeroPartyClient.ErrorCode);
        }

        [Fact]
        public void AGameMetricReachesThePublishersAnalytics()
        {
            // The SDK is initialised first, with no settings, because the metric is sent out
            // through it.
            APIBootstrap.InitializeNativeAPI(new Android.App.Activity(), 0L, "YOUR_KONG_API_KEY", new Dictionary<string, Java.Lang.Object>());
            PrilaTro.Metrics.Common.InitializeCommonMetrics(null);
            Player.Metrics_UID = "player-uid";
            // The four arguments come back under the keys level, is_hero, hero and monster, with
            // uid and game_version added from Player.Metrics_UID and Game1.VersionNumber.
            PrilaTro.Metrics.player_levelups.set_player_levelups(12, false, "Hunter", "Sodium Cloud");
            var levelup = PublisherSdkStandIn.Events[^1];
            Assert.Equal("player_levelups", levelup.Key);
            Assert.Equal((12, false, "Hunter", "Sodium Cloud"), (levelup.Value["level"], levelup.Value["is_hero"], levelup.Value["hero"], levelup.Value["monster"]));
            // Game1.VersionNumber is static and other tests change it, so the expected version is
            // read at assertion time.
            Assert.Equal(("player-uid", Game1.VersionNumber), (levelup.Value["uid"], levelup.Value["game_version"]));
        }

        /// <summary>A player with something in each part of the save, saved as a game of that version saves.</summary>
        static Player SavedPlayer(int coins, float version)
        {
            GameFixture.SetUpTables();
            // The save is stamped with this version, and later loads compare it against whatever
            // version is current then.
            Game1.VersionNumber = version;
            var player = new Player { Coins = coins };
            player.heroes[0].battledata.CurrentXPLevel = 7;
            Player.UncutDiceCount = 56;
            // Runs after the dice count is set to 56 and before the save.
            Player.SetUncutDiceVallidator();
            Game1.CinemaStampsCollected = 3;
            SaveLoad.SaveScores(player);
            // The statics are zeroed once saved, so a later load that shows 56 and 3 has read them
            // back from the file.
            Player.UncutDiceCount = 0;
            Game1.CinemaStampsCollected = 0;
            return player;
        }

        [Fact]
        public void ASavedPlayerLoadsBackAsItWasSaved()
        {
            // SavedPlayer leaves Game1.VersionNumber at the migration version, so the save and the
            // game agree on version.
            SavedPlayer(1234, Game1.migrationVersionNumber);
            var loaded = new Player();
            SaveSelectionHandler.LoadForCorrectDataSystem(loaded);
            // The load must fill the new Player's coins and hero level as well as the static dice
            // and stamp counts.
            Assert.Equal((1234, 56, 3, 7), (loaded.Coins, Player.UncutDiceCount, Game1.CinemaStampsCollected, loaded.heroes[0].battledata.CurrentXPLevel));
        }

        [Theory]
        [InlineData(false, 4321)]
        [InlineData(true, 0)]
        public void ACloudSaveComesBackIntoThePlayerUnlessANewerGameWroteIt(bool newerGame, int coinsAfter)
        {
            UseTables(DynamoDB);
            // A fresh player id gives the upload its own row.
            SignInController.mInstance.SetPlayerID(NewPlayerId());
            // In the second row the save claims to be one version past the migration version.
            SavedPlayer(4321, newerGame ? Game1.migrationVersionNumber + 1 : Game1.migrationVersionNumber);
            CloudSave.Upload();
            // Upload runs while the test waits up to 30 s for IsUploading to clear; a timeout
            // shows up in the success assertion below.
            SpinWait.SpinUntil(() => !CloudSave.IsUploading, 30000);
            Assert.True(CloudSave.IsUploadingSuccessful);
            // Reset before Download, so the download starts with its flags clear.
            CloudSave.Reset();

            // The game is put back at the migration version, so a save stamped one later counts as
            // newer.
            Game1.VersionNumber = Game1.migrationVersionNumber;
            var downloaded = new Player();
            CloudSave.Download(downloaded);
            SpinWait.SpinUntil(() => !CloudSave.IsDownloading, 30000);
            Assert.True(CloudSave.IsDownloadingSuccessful);
            Assert.Equal(newerGame, CloudSave.IsSavedFileVersionNewerThanGameVersion());
            // A save from a newer game is fetched but not applied, so the fresh Player keeps 0
            // coins instead of 4321.
            Assert.Equal(coinsAfter, downloaded.Coins);
            CloudSave.Reset();
        }

        /// <summary>Asks for the server time with the daytime servers given, as the setting would give them.</summary>
        static DateTime ServerTimeFrom(string servers)
        {
            string setting = Environment.GetEnvironmentVariable("DAYTIME_SERVERS");
            // IpList is a private static of PVP_NetworkEvents; it is cleared before and after so a
            // list built from one setting is not reused with another.
            var ipList = typeof(PVP_NetworkEvents).GetField("IpList", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                Environment.SetEnvironmentVariable("DAYTIME_SERVERS", servers);
                ipList.SetValue(null, null);
                // Waits up to 30 s for GettingDateTimeFromServer to drop, then returns the stored
                // time whether or not one arrived.
                ServerDateTime.GetServerDateTime();
                SpinWait.SpinUntil(() => !ServerDateTime.GettingDateTimeFromServer, 30000);
                return ServerDateTime.ServerDataTime;
            }
            finally
            {
                // Both the setting and the list are restored, so later callers see the original
                // servers.
                Environment.SetEnvironmentVariable("DAYTIME_SERVERS", setting);
                ipList.SetValue(null, null);
            }
        }

        [Fact]
        public void ServerTimeComesFromTheDaytimeServer()
        {
            DateTime before = DateTime.UtcNow;
            // Uses the configured daytime servers, or a local one on port 1313 when none are set.
            DateTime time = ServerTimeFrom(Environment.GetEnvironmentVariable("DAYTIME_SERVERS") ?? "127.0.0.1:1313");
            // To the minute, with the two-digit year the game reads (PlayerDataClient.ConvertStringToDateTime).
            Assert.InRange(time.AddYears(2000), before.AddMinutes(-1), DateTime.UtcNow);
        }

        [Fact]
        public void AnEmptyAnswerLeavesNoServerTime()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Answers every connection with only two newlines, so no time can be read from it; the
            // loop keeps accepting until the listener stops.
            Task.Run(async () =>
            {
                while (true)
                    using (var socket = await listener.AcceptSocketAsync())
                        socket.Send(new byte[] { (byte)'\n', (byte)'\n' });
            });
            // An answer with no time is expected to leave ServerDataTime at default(DateTime).
            Assert.Equal(default, ServerTimeFrom("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port));
            listener.Stop();
        }
    }

    /// <summary>
    /// Tests in the Game collection share one GameFixture and its running game, and xUnit does not
    /// run them in parallel with each other.
    /// </summary>
    [Collection("Game")]
    public class PersistenceGameTests
    {
        readonly GameFixture fixture;
        public PersistenceGameTests(GameFixture fixture) => this.fixture = fixture;

        /// <summary>Garbage in the main save and a backup file that cannot be opened: the start shows the
        /// lost-save overlay on the first menu, the game's player made anew. The test's files go after.</summary>
        [Fact]
        public void ACorruptSaveIsToldOnTheFirstMenuWithTheGameStartedAfresh()
        {
            // The running player is kept so that finally can put it back; the test expects the
            // load to replace it.
            Player before = fixture.Game.localplayer;
            // Path of the backup save in the app's private TDDSaveData folder.
            string backup = Path.Combine(Android.App.Application.Context.GetDir("TDDSaveData", Android.Content.FileCreationMode.Private).CanonicalPath, "AndroidSave.txt");
            using (var store = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
            using (var write = store.OpenFile("highscore", FileMode.Create))
                write.Write(new byte[] { 1, 2, 3, 4, 5 });
            // The main save holds five garbage bytes, and a directory where the backup file goes
            // makes opening it as a file fail.
            File.Delete(backup);
            Directory.CreateDirectory(backup);
            try
            {
                // Setting both states sends the game back to its splash setup, as on a fresh
                // start.
                Game1.gamestate = Game1.nextgamestate = GameState.SplashSetUp;
                // Taps the screen centre, in reference-resolution coordinates, up to 400 times
                // until the menu shows, so screens that wait for a tap are passed.
                Assert.True(fixture.TapUntil(Game1.ReferenceScreenRes * 0.5f, () => Game1.gamestate == GameState.Menu, 400));
                // The overlay may come a little after the menu, so the fixture keeps running until
                // it shows, with 5 as the limit.
                Assert.True(fixture.RunUntil(() => Game1.overlaymode == OverlayMode.Error_LoadFailed_DataRetrieved, 5));
                Assert.NotSame(before, fixture.Game.localplayer);
            }
            finally
            {
                // Removes the directory, then both the main save and its _Bak copy, so later tests
                // start without them.
                Directory.Delete(backup);
                using (var store = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
                    foreach (string name in new[] { "highscore", "highscore_Bak" })
                        if (store.FileExists(name)) store.DeleteFile(name);
                // Restores the player and clears the overlay for later tests in the collection.
                fixture.Game.localplayer = before;
                Game1.overlaymode = OverlayMode.None;
            }
        }

        /// <summary>Garbage in the main save and in the backup file: the load tells of the lost save and starts the player afresh.</summary>
        [Fact]
        public void ACorruptMainSaveAndBackupAreToldWithThePlayerMadeAnew()
        {
            Player before = fixture.Game.localplayer;
            // The backup file is found through the game's activity, which the host makes.
            Android.App.Activity activity = Microsoft.Xna.Framework.Game.Activity;
            // Put back in finally.
            Microsoft.Xna.Framework.Game.Activity = new Activity1();
            string backup = Path.Combine(Android.App.Application.Context.GetDir("TDDSaveData", Android.Content.FileCreationMode.Private).CanonicalPath, "AndroidSave.txt");
            using (var store = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
            using (var write = store.OpenFile("highscore", FileMode.Create))
                write.Write(new byte[] { 1, 2, 3, 4, 5 });
            // This time the backup exists as a file but holds three garbage bytes.
            File.WriteAllBytes(backup, new byte[] { 1, 2, 3 });
            try
            {
                // Called directly rather than through a restart, and the overlay expected is its
                // SetUp form.
                SaveSelectionHandler.LoadForCorrectDataSystem(before);
                Assert.Equal(OverlayMode.Error_LoadFailed_DataRetrievedSetUp, Game1.overlaymode);
                Assert.NotSame(before, fixture.Game.localplayer);
            }
            finally
            {
                fixture.Game.localplayer = before;
                // Saves the restored player so that later tests find a readable main save instead
                // of the garbage.
                SaveLoad.SaveScores(before);
                Microsoft.Xna.Framework.Game.Activity = activity;
                Game1.overlaymode = OverlayMode.None;
            }
        }

        /// <summary>Signed in, the sign-in centre never opened: Options → Cloud Save → Download → Yes brings the uploaded save back.</summary>
        [Fact]
        public void DownloadFromTheCloudPageOnAFreshStartBringsTheUploadedSaveBack()
        {
            Player player = fixture.Game.localplayer;
            PersistenceTests.UseTables(PersistenceTests.DynamoDB);
            // A fresh id, so the upload lands in a new row.
            SignInController.mInstance.SetPlayerID(Guid.NewGuid().ToString("N"));
            player.Coins = 4321;
            // The 4321-coin save is uploaded, then the local save is rewritten with 0 coins, so
            // only the download can bring 4321 back.
            SaveLoad.SaveScores(player);
            CloudSave.Upload();
            SpinWait.SpinUntil(() => !CloudSave.IsUploading, 30000);
            CloudSave.Reset();
            player.Coins = 0;
            SaveLoad.SaveScores(player);

            // Restarts from splash setup, as on a fresh launch.
            Game1.gamestate = Game1.nextgamestate = GameState.SplashSetUp;
            Assert.True(fixture.TapUntil(Game1.ReferenceScreenRes * 0.5f, () => Game1.gamestate == GameState.Menu, 400));
            // Sends the menu straight to Options rather than tapping there.
            Game1.NextMenuState = MenuState.Options;
            // Each wait lets the screen settle before the next tap lands.
            fixture.Wait(1f);
            // The taps follow the summary's Cloud Save, Download and Yes, at reference-resolution
            // coordinates.
            Assert.True(fixture.TapUntil(new Vector2(300, 325), () => Game1.overlaymode == OverlayMode.OptionScreenSelection, 20));
            fixture.Wait(1f);
            fixture.Tap(new Vector2(175, 475));
            fixture.Wait(1f);
            // Yes is tapped until the coins read 4321, up to 50 times, since the download may take
            // several frames.
            Assert.True(fixture.TapUntil(new Vector2(380, 400), () => fixture.Game.localplayer.Coins == 4321, 50));
            Game1.overlaymode = OverlayMode.None;
        }

        /// <summary>A save of the version before the migration: the start shows the migration screen, its OK goes on to the
        /// menu, and the next start goes to the menu straight.</summary>
        [Fact]
        public void AnOlderSaveShowsTheMigrationScreenOnceAndItsOkLeadsToTheMenu()
        {
            // Saving while the version reads 1156 stamps the save as older than the migration
            // version, which is restored right after.
            Game1.VersionNumber = 1156f;
            SaveLoad.SaveScores(fixture.Game.localplayer);
            Game1.VersionNumber = Game1.migrationVersionNumber;
            Vector2 middle = Game1.ReferenceScreenRes * 0.5f;

            Game1.gamestate = Game1.nextgamestate = GameState.SplashSetUp;
            Assert.True(fixture.TapUntil(middle, () => Game1.gamestate == GameState.serverMigration, 400));
            // Taps the OK at (919, 709) until the menu appears.
            Assert.True(fixture.TapUntil(new Vector2(919, 709), () => Game1.gamestate == GameState.Menu, 50));

            Game1.gamestate = Game1.nextgamestate = GameState.SplashSetUp;
            // Waiting for either state means a second migration screen is caught by the assertion
            // below rather than as a timeout.
            Assert.True(fixture.TapUntil(middle, () => Game1.gamestate is GameState.serverMigration or GameState.Menu, 400));
            Assert.Equal(GameState.Menu, Game1.gamestate);
        }
    }
}
