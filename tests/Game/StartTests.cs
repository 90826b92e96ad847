using Xunit;

namespace Tests.Game
{
    [Collection("Game")]
    public class StartTests
    {
        readonly GameFixture fixture;
        public StartTests(GameFixture fixture) => this.fixture = fixture;

        [Fact]
        public void Game1RunsItsFirstFrames() => fixture.RunUntil(() => false, 30);
    }
}
