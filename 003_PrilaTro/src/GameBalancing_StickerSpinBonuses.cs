namespace PrilaTro
{ 
	class GameBalancing_StickerSpinBonuses
	{
		/// <summary>
		/// Returns the amount. At most one of btn, IsUncutDice or IsCoins is set to mark the prize
		/// type.
		/// </summary>
		internal static int GetStickerBonus(out ShopButtonType btn, out bool IsUncutDice, out bool IsCoins)
		{

			/* Set up nothing for the button */
			btn = ShopButtonType.None;

			/* Set up the return value for both, with the initial return value of uncut dice. */
			int ret = 1;


			/* Set up our bools */
			IsUncutDice = false;
			IsCoins = false;


			/* Get a total For the random spin wheel */
			int RandomTotalFromWheel = Game1.Rnd.Next(0, 500);

			/* 0: Uncut Dice 3. */
			if (RandomTotalFromWheel == 0)
			{
				IsUncutDice = true;
				ret = 3;

			}
			/* 1 to 2: Uncut Dice 2. */
			else if (RandomTotalFromWheel < 3)
			{
				IsUncutDice = true;
				ret = 2;
			}

			/* 3 to 5: Uncut Dice 1. */
			else if (RandomTotalFromWheel < 6)
			{
				IsUncutDice = true;
				ret = 1;
			}
			/* 6 to 149: Phoenix Up 1. */
			else if (RandomTotalFromWheel < 150)
			{
				btn = ShopButtonType.PheonixUp;
				ret = 1;

			}
			/* 150 to 151: Phoenix Up 2. */
			else if (RandomTotalFromWheel < 152)
			{
				btn = ShopButtonType.PheonixUp;
				ret = 2;

			}
			/* 152 to 153: Phoenix Up 3. */
			else if (RandomTotalFromWheel < 154)
			{
				btn = ShopButtonType.PheonixUp;
				ret = 3;

			}


			/* 154 to 155: A huge win.
			Conairtron Parts (spent to buy stuff in the shop*/
			else if (RandomTotalFromWheel < 156)
			{
				IsCoins = true;
				ret = Game1.Rnd.Next(400, 1000);

			}
			/* Everything else: a Small win.
			Conairtron Parts (spent to buy stuff in the shop*/
			else
			{
				IsCoins = true;
				// The coin amount is 20 to 399.
				ret = Game1.Rnd.Next(20, 400);

			}

			return ret;
		}
	}
}
