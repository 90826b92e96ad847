/*
 * Exercises the Play Games binding through a GoogleApiClient built the way the game builds it. One
 * test checks that Connect sets IsConnected and calls OnConnected exactly once. It also checks
 * that the player fetched inside that callback has the id and name from the PLAYER_ID and
 * PLAYER_NAME environment variables. The other test checks that achievement unlocks and
 * leaderboard scores land in PlayGamesStandIn, and that the achievements and leaderboard intents
 * carry the expected action and extra.
 */
using System;
using Android.App;
using Android.Gms.Common.Apis;
using Android.Gms.Games;
using Android.OS;
using Xunit;

namespace Tests.Bindings
{
    public class PlayServicesTests
    {
        /// <summary>
        /// Counts OnConnected calls and reads the current player inside the callback, so Client
        /// must be assigned before Connect runs, as both tests do right after Build.
        /// </summary>
        class ConnectionListener : Java.Lang.Object, IGoogleApiClientConnectionCallbacks
        {
            public IGoogleApiClient Client;
            public IPlayer Player;
            public int Connected;
            public void OnConnected(Bundle connectionHint)
            {
                Connected++;
                Player = GamesClass.Players.GetCurrentPlayer(Client);
            }
            public void OnConnectionSuspended(int cause) { }
        }

        /// <summary>
        /// The same listener goes to the builder's constructor and again through
        /// AddConnectionCallbacks; the first test still requires exactly one OnConnected call.
        /// </summary>
        static IGoogleApiClient Build(ConnectionListener listener) =>
            new GoogleApiClientBuilder(new Activity(), listener, null)
                .AddApi(GamesClass.Api).AddScope(GamesClass.ScopeGames)
                .AddConnectionCallbacks(listener).Build();

        [Fact]
        public void ConnectReportsOnConnected_AndTheCurrentPlayerIsTheConfiguredOne()
        {
            Environment.SetEnvironmentVariable("PLAYER_ID", "g-123");
            Environment.SetEnvironmentVariable("PLAYER_NAME", "Tester");
            try
            {
                var listener = new ConnectionListener();
                var client = listener.Client = Build(listener);
                Assert.False(client.IsConnected);
                // Before Connect there is no current player to read.
                Assert.Null(GamesClass.Players.GetCurrentPlayer(client));

                client.Connect();
                Assert.True(client.IsConnected);
                Assert.Equal(1, listener.Connected);
                Assert.Equal("g-123", listener.Player.PlayerId);
                Assert.Equal("Tester", listener.Player.DisplayName);
            }
            finally
            {
                // Cleared in finally because the environment is shared by every test in the
                // process.
                Environment.SetEnvironmentVariable("PLAYER_ID", null);
                Environment.SetEnvironmentVariable("PLAYER_NAME", null);
            }
        }

        [Fact]
        public void AchievementUnlocksAndScoresReachTheGamesService()
        {
            var listener = new ConnectionListener();
            var client = listener.Client = Build(listener);
            client.Connect();

            GamesClass.Achievements.Unlock(client, "ACHIEVEMENT_ID_07");
            GamesClass.Leaderboards.SubmitScore(client, "LEADERBOARD_ID", 4321);
            Assert.Contains("ACHIEVEMENT_ID_07", PlayGamesStandIn.Unlocked);
            // Scores are matched as board id and value pairs, so a score sent to another board or
            // with another value would not match.
            Assert.Contains(new System.Collections.Generic.KeyValuePair<string, long>("LEADERBOARD_ID", 4321), PlayGamesStandIn.Scores);

            Assert.Equal("com.google.android.gms.games.VIEW_ACHIEVEMENTS", GamesClass.Achievements.GetAchievementsIntent(client).Action);
            var board = GamesClass.Leaderboards.GetLeaderboardIntent(client, "LEADERBOARD_ID");
            Assert.Equal("LEADERBOARD_ID", board.GetStringExtra("com.google.android.gms.games.LEADERBOARD_ID"));
        }
    }
}
