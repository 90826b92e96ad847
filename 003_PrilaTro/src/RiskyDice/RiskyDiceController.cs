namespace PrilaTro.RiskyDice
{
    /// <summary>
    /// Counts the risky dice (dice that can roll a one) the player rolls in a turn; each is paid
    /// out as a coin from the hero when the turn's coins are spawned.
    /// </summary>
    public class RiskyDiceController
    {
        public static int NumberOFRiskyDice;
        /// <summary>
        /// Read by Coins: the coins fly on towards the monsters rather than dropping at the hero.
        /// </summary>
        public static bool SpawnWithVelocityToMonster;

        public void AddNewDice()
        {
            if (Game1.Feature_RiskyDiceDisabled == false)
            {
                NumberOFRiskyDice++;
            }
        }

        public void Reset()
        {
            NumberOFRiskyDice = 0;
        }

        /// <summary>
        /// One coin per risky dice, from free coins of the game's pool; the count is then cleared.
        /// </summary>
        public void SpawnCoins(Game1 Game1Instance)
        {
            if (NumberOFRiskyDice > 0)
            {
                GameBalancing_RiskyDice.GetRewards(NumberOFRiskyDice);
                Microsoft.Xna.Framework.Vector2 Source = Game1Instance.localplayer.heroes[Game1Instance.SelectedLocalPlayerID].vLocation;
                int ToSpawn = NumberOFRiskyDice;
                Coins.RiskyDiceSpawn = true;
                foreach (Coins coin in Game1Instance.coins)
                {
                    if (ToSpawn > 0 && coin.SpawnCoins(Source, Game1.Rnd, 0, false))
                    {
                        ToSpawn--;
                    }
                }
                Coins.RiskyDiceSpawn = false;
            }
            Reset();
        }

        /// <summary>
        /// The count is paid out in SpawnCoins; between turns there is nothing to move on.
        /// </summary>
        public void UpdateRiskyDice(float DeltaTime)
        {
        }
    }
}
