using Xunit;

namespace Tests.Game
{
    [Collection("Game")]
    public class StartTests
    {
        readonly GameFixture fixture;
        public StartTests(GameFixture fixture) => this.fixture = fixture;

        [Fact(Skip = "Game1 runs once the start-up and menu drivers (issue 10) and the player (issue 7) are written")]
        public void Game1RunsItsFirstFrames() => fixture.RunUntil(() => false, 30);
    }
}
