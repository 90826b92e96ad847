namespace PrilaTro
{
	class GameBalancing_RandomItems
	{
		/// <summary>
		/// Loops until an index is found, so it never returns 0 unless the array holds a single
		/// element. Index 0 is never drawn.
		/// </summary>
		public static int GetRandomItem(RarityOfItemToFind itemrarity, int CharacterStaminaMod, bool UseCharacterStamina, bool GetItemRarityOrLower = false, int UseThisRarityValue = -1)

		{

			int ItemToReturn = 0;

			/* Check to see what rarity we want to get */
			int ShouldHaveRarity = 0;

			/* If "any" or "NOT" [three negatives, giving us a positive] */
			if (itemrarity == RarityOfItemToFind.Any_NotModifiedByStamina || (int)itemrarity == 0)
			{
				ShouldHaveRarity = 0;
			}
			/* If Rare Or Better*/
			else if (itemrarity == RarityOfItemToFind.RareOrBetter)
			{
				ShouldHaveRarity = 1;
			}
			/* If Very Rare Or Better*/
			else if (itemrarity == RarityOfItemToFind.VeryRareOrBetter)
			{
				ShouldHaveRarity = 2;
			}
			else if (itemrarity == RarityOfItemToFind.UltraRareOrBetter)
			{
				ShouldHaveRarity = 4;
			}

			bool HaveNewItem = false;

			/* Tell it not to quit until we have an item selected randomly */
			while (HaveNewItem == false)
			{
				/* Keep searching for an item that's of our type*/
				int randomitem = Game1.Rnd.Next(1, ItemArray.itemsArray.Length);

				/* If the item is greater than or equal to the category we want, then test it. */
				if (ItemArray.itemsArray[randomitem].Rarity >= ShouldHaveRarity)
				{
					/* If this rarity is ignore, give it a full range from 0 - whatever rarity this is */
					int MaximumRarityToSelectFrom = 0;

					if (ShouldHaveRarity == 0)
					{
						// Next(0, r) is 0 for items of rarity 0 or 1. Otherwise an item is
						// accepted only with chance 1/r, so rarer items are drawn less often.
						MaximumRarityToSelectFrom =
							Game1.Rnd.Next(0, ItemArray.itemsArray[randomitem].Rarity);
					}
					/* For value 1 (Rare), only accept items above rare. */
					else if (ShouldHaveRarity == 1)
					{
						MaximumRarityToSelectFrom = 1;

						if (ItemArray.itemsArray[randomitem].Rarity > 1)
						{
							MaximumRarityToSelectFrom = 0;
						}
					}
					/* For value 2 (Very Rare), only accept items above very rare. */
					else if (ShouldHaveRarity == 2)
					{
						MaximumRarityToSelectFrom = 1;

						if (ItemArray.itemsArray[randomitem].Rarity > 2)
						{
							MaximumRarityToSelectFrom = 0;
						}
					}
					/* For value 4 (Ultra Rare), only accept items above ultra rare. */
					else
					{
						MaximumRarityToSelectFrom = 1;

						if (ItemArray.itemsArray[randomitem].Rarity > 4)
						{
							MaximumRarityToSelectFrom = 0;
						}
					}

					/* If GetItemRarityOrLower and item rarity or lower is true,
					 * and this is the isn't the set UseThisRarityValue (-1) so 
					 * you don't want to use it. */
					if (GetItemRarityOrLower == true)
					{
						/* Use this rarity value, no 20's */
						if(UseThisRarityValue < 0)
						{
							UseThisRarityValue = 0;
						}


						/* If it's the rarity we want, and nothing is above the rarity, 
						 * then quit the search by 
						 * returning that value!
						 */
						if (ItemArray.itemsArray[randomitem].Rarity <= UseThisRarityValue)
						{
							ItemToReturn = randomitem;

							HaveNewItem = true;
						}

					}
					else
					{
						/* If it's the rarity we want, and nothing is above the rarity, 
						 * then quit the search by 
						 * returning that value!
						 */
						if (MaximumRarityToSelectFrom == 0)
						{
							ItemToReturn = randomitem;

							HaveNewItem = true;
						}
					}
				}

			}

			return ItemToReturn;

		}
	}
}
