/*
 * Works out what freeing a monster drops: shards from its capture dice, extra rolls for each
 * unlocked die beyond the first, and coins from its level. Fallback rolls make shards, coins and
 * phoenix-ups often nonzero.
 */
namespace PrilaTro
{
    class GameBalancing_FreeEnemy_ItemDrop
    {
        internal static void GetDropCounts(Monster monsterbeingFreed, out int ShardCount, out int UncutDiceCount, out int CoinsCount, out int PhoenixUpCount)
        {
            ShardCount = 0;
            UncutDiceCount = 0;
            CoinsCount = 0;
            PhoenixUpCount = 0;


            if (monsterbeingFreed.battledata.CaptureDice > 2)
            {
                // For large capture dice the upper bound is trimmed. For example, 22 capture dice
                // give a range of 20, trimmed by 20/8 = 2 to 18, with a lower bound of 10, so 10
                // to 17 shards.
                int rrange = monsterbeingFreed.battledata.CaptureDice - 2;
                if (rrange < 1)
                    rrange = 1;
                else if(rrange >= 10)
                {
                    if (rrange < 30)
                        rrange = rrange - (rrange / 8);
                    else  if (rrange < 50)
                        rrange = rrange - (rrange / 6);
                    else if(rrange < 50)
                        rrange = rrange - (rrange / 3);
                }

                ShardCount = Game1.Rnd.Next((monsterbeingFreed.battledata.CaptureDice - 2) / 2, rrange);
            }
            if (monsterbeingFreed.battledata.NumberOfUnlockedDice > 0)
            {
                // Starts at 1, so n unlocked dice give n - 1 rolls. Each 0 to 49 roll gives an
                // uncut die on 0 (2 percent), a phoenix-up on 1 to 4, a shard on 5 to 14, and
                // otherwise 5 to 199 coins.
                for (int i = 1; i < monsterbeingFreed.battledata.NumberOfUnlockedDice; i++)
                {
                    int rnd = Game1.Rnd.Next(0, 50);
                    if(rnd == 0)
                    {
                        UncutDiceCount++;
                    }
                    else if (rnd < 5)
                    {
                        PhoenixUpCount++;
                    }
                    else if (rnd < 15)
                    {
                        ShardCount++;
                    }
                    else
                    {
                        CoinsCount += Game1.Rnd.Next(5, 200);  
                    }
                }
            }

            // Each XP level adds 15 coins. With no coin rolls at level 0 the total stays 0, so a 0
            // to 49 fallback is rolled, which can itself be 0.
            CoinsCount += (monsterbeingFreed.battledata.CurrentXPLevel * 15);
            if (CoinsCount == 0)
                CoinsCount = Game1.Rnd.Next(0, 50);

            // With no shards yet, a 0 to 19 roll gives 2 shards on 0, 1 on 1 to 5, and none
            // otherwise.
            if (ShardCount == 0)
            {
                ShardCount = Game1.Rnd.Next(0, 20);
                if (ShardCount == 0)
                    ShardCount = 2;
                else if (ShardCount < 6)
                    ShardCount = 1;
                else
                    ShardCount = 0;
            }
            // The same kind of fallback for phoenix-ups over 0 to 49: 2 on 0, 1 on 1 to 3.
            if (PhoenixUpCount == 0)
            {
                PhoenixUpCount = Game1.Rnd.Next(0, 50);
                if (PhoenixUpCount == 0)
                    PhoenixUpCount = 2;
                else if (PhoenixUpCount < 4)
                    PhoenixUpCount = 1;
                else
                    PhoenixUpCount = 0;
            }

        }
    }
}
