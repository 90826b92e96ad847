using PrilaTro;
using Xunit;

namespace Tests.Game
{
    public class BalancingTests
    {
        [Theory]
        [InlineData(10, true, 22)]
        [InlineData(50, true, 150)]
        [InlineData(101, true, 151)]
        [InlineData(201, true, 400)]
        [InlineData(101, false, 75)]
        public void CaptureDiceCapFollowsTheLevelBands(int level, bool isHero, int cap)
            => Assert.Equal(cap, CaptureDiceCalculator.GetMaxCaptureDiceForThisLevel(level, isHero));

        [Theory]
        [InlineData(0, 10)]
        [InlineData(1, 20)]
        [InlineData(4, 99)]
        public void LevelCapComesFromTheRank(int rank, int cap) => Assert.Equal(cap, GameBalancing_LevelCap.GetLevelCap(rank));
    }
}
