/*
 * Draws a number from 0 to 99, but each branch just returns, so GetReward grants nothing.
 */
namespace PrilaTro
{
	class GameBalancing_MonsterTraps
	{
		


		internal static void GetReward()
		{
			


			int num = Game1.Rnd.Next(0, 100);


			/* 1% Teir 0*/
			if(num==0)
			{
				return;
			}
			/* 10.0% Teir 1*/
			else if(num <= 10)
			{
				return;
			}
			else if(num <= 70)
			{
				return;
			}

		}

		
	}
}
