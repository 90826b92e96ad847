/*
 * Checks the game's balancing rules one at a time: capture dice caps by level, level caps by rank,
 * the Phoenix Up upgrade price, the sticker wheel's coin wins and treasure chest contents during
 * the items tutorial. Tests that change static game state put it back in finally blocks, so later
 * tests find it unchanged.
 */
using PrilaTro;
using Xunit;

namespace Tests.Game
{
    public class BalancingTests
    {
        /// <summary>
        /// Each case gives a level, whether it is a hero, and the cap expected; level 101 gives a
        /// hero 151 but 75 otherwise.
        /// </summary>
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

        [Theory]
        [InlineData(1, 500)]
        [InlineData(3, 2000)]
        public void ThePhoenixUpUpgradeIsPricedFromItsOwnBaseCost(int level, int cost)
        {
            // The old upgrade level is kept so it can be restored even when the assertion fails.
            int old = Player.ShopItems_PheonixUp_UpgradeLevelLevel;
            Player.ShopItems_PheonixUp_UpgradeLevelLevel = level;
            try { Assert.Equal(cost, GameBalancing_ItemCosts.GetCostOfNextLevelOfPhoenixUp()); }
            finally { Player.ShopItems_PheonixUp_UpgradeLevelLevel = old; }
        }

        /// <summary>Only the huge win gives 400 coins or more; with its stops on the wheel of 500 it comes up in 20000 spins (all but surely).</summary>
        [Fact]
        public void TheStickerWheelCanGiveAHugeCoinWin()
        {
            bool huge = false;
            // The loop ends at the first huge win; it counts only when the bonus is paid in coins.
            for (int i = 0; i < 20000 && !huge; i++)
                huge = GameBalancing_StickerSpinBonuses.GetStickerBonus(out _, out _, out bool coins) >= 400 && coins;
            Assert.True(huge);
        }

        [Fact]
        public void DuringTheItemsTutorialEveryTreasureChestHoldsAnItem()
        {
            GameFixture.SetUpTables();
            Game1.TutoialForItemsActive = true;
            try
            {
                // Ten deals in a row, all using the game's shared random source, must each give an
                // item in every chest.
                for (int i = 0; i < 10; i++)
                    Assert.All(GameBalancing.SetTreasureChestContents(3, 0, Game1.Rnd), c => Assert.Equal(TreasureContents.Item, c));
            }
            finally { Game1.TutoialForItemsActive = false; }
        }
    }
}
