/*
 * Turns a number of smashed uncut dice into an array of shard types. GetDiceShardsFromSmash_V2
 * sizes and rolls the array from counts given by the percentage helper, then tops up rare and
 * Ultra_Rare entries to minimums. By default it returns the result stored in the predictor for
 * that dice count and stores the new roll in its place, so each call hands out the previous roll.
 * GetDiceShardsVersion1_2013 is a separate path that counts each shard type first and then
 * shuffles them.
 */
using System;

namespace PrilaTro
{
	class DiceShardAndCount
	{
		public DiceShardType diceshardtype;
		public int Number;
	}

	


	class DicePrectionHolder
	{
		public DiceShardType[] shardsforsmash;
	}

	class GameBalancing_UncutDiceShatter
	{
		/// <summary>
		/// One holder per dice count from 1 to 10, stored at index count - 1; null until first use.
		/// </summary>
		internal static DicePrectionHolder[] DiceSMashPredictor;

		internal static DiceShardType[] GetDiceShardsFromSmash_V2(int NumberOfDiceSmashed, bool OverrideGetFromPredictor)
		{

			// SetFreshPredcitions assigns the array before calling back into this method with the
			// override set, so the nested calls pass this check and do not recurse again.
			if(DiceSMashPredictor == null)
			{
				SetFreshPredcitions(false);
			}


			DiceShardType[] ReturnArray;

			int DicePerBag, NRare, Health, Stamina, Multiple;
			float InverseMultiplePERCENTCHANCE;

			GameBalancing_DiceSmasher_PercentageChanceOfSuccess.GetPercentageChanceFromSmashV2(out DicePerBag, out Stamina, out InverseMultiplePERCENTCHANCE, NumberOfDiceSmashed, out NRare, out Health, out Multiple);
			ReturnArray = new DiceShardType[DicePerBag];

			int DivisionStamina = 0;
			int Divisioncommon = 0;
			int rare = 0;

			for (int i = 0; i < ReturnArray.Length; i++)
			{
				ReturnArray[i] = DiceShardType.normal;

				// The roll spans 0 to 100 * Multiple inclusive. Example with Multiple 1, Stamina 2
				// and a chance of 10.5: rolls 0 and 1 give Ultra_Rare, 2 to 12 give a rare type,
				// and 13 to 100 give normal.
				int Random = Game1.Rnd.Next(0, 1 + 100 * Multiple);

				if (Random < Stamina * Multiple)
				{
					DivisionStamina++;

					ReturnArray[i] = DiceShardType.Ultra_Rare;
				}
				else if (Random < (Stamina + InverseMultiplePERCENTCHANCE) * Multiple)
				{
					rare++;

					ReturnArray[i] = GetRareShardType();
				}
				else
				{
					Divisioncommon++;

					ReturnArray[i] = DiceShardType.normal;
				}

			}

			if (rare < NRare)
			{
				while (rare < NRare)
				{
					// Picks the n-th remaining normal entry by counting down over the normal
					// slots. After a conversion the counter goes negative, so only one entry
					// changes per pass.
					int selectedDiceBagNumber = Game1.Rnd.Next(0, Divisioncommon);

					for (int i = 0; i < ReturnArray.Length; i++)
					{
						if (ReturnArray[i] == DiceShardType.normal)
						{
							if (selectedDiceBagNumber == 0)
							{
								ReturnArray[i] = GetRareShardType(); rare ++; Divisioncommon--;
							}
							selectedDiceBagNumber--;
						}
					}
					
					/* Prevent infinite loops */
					if (rare + DivisionStamina >= ReturnArray.Length)
					{
						// Zeroing the target ends the loop once no normal entries remain to
						// convert.
						NRare = 0;
					}

				}
			}

			// Health is the minimum number of Ultra_Rare entries, filled the same way as the rare
			// top-up.
			if (DivisionStamina < Health)
			{
				while (DivisionStamina < Health)
				{
					int selectedDiceBagNumber = Game1.Rnd.Next(0, Divisioncommon);

					for (int i = 0; i < ReturnArray.Length; i++)
					{
						if (ReturnArray[i] == DiceShardType.normal)
						{
							if (selectedDiceBagNumber == 0)
							{
								ReturnArray[i] = DiceShardType.Ultra_Rare; DivisionStamina ++; Divisioncommon --;
							}
							selectedDiceBagNumber--;
						}
					}

					/* Prevent infinite loops */
					if (rare + DivisionStamina >= ReturnArray.Length)
					{
						NRare = 0;
						Health = 0;
					}
				}
			}

			if (OverrideGetFromPredictor == false)
			{
				// Swaps the fresh roll into the predictor and returns the stored one;
				// NumberOfDiceSmashed must be 1 to 10 here to index the array.
				DiceShardType[] ValueToReturn = DiceSMashPredictor[NumberOfDiceSmashed - 1].shardsforsmash;
				DiceSMashPredictor[NumberOfDiceSmashed - 1].shardsforsmash = ReturnArray;
				ReturnArray = ValueToReturn;
			}


			return ReturnArray;
		}


		internal static void SetFreshPredcitions(bool CreateEmptyForLoad)
		{
			DiceSMashPredictor = new DicePrectionHolder[10];

			for (int i = 0; i < DiceSMashPredictor.Length; i++)
			{
				DiceSMashPredictor[i] = new DicePrectionHolder();
				if (CreateEmptyForLoad == true)
				{
					DiceSMashPredictor[i].shardsforsmash = new DiceShardType[i + 1];
				}
				DiceSMashPredictor[i].shardsforsmash = GetDiceShardsFromSmash_V2(i + 1, true);
			}
		}


		internal static DiceShardType GetRareShardType()
		{
			// Draws 0 to 7: values 0 to 3 each give one element type (1 in 8), and 4 to 7 give
			// plain rare (1 in 2).
			int number = Game1.Rnd.Next(0, 8);

			switch (number)
			{
				case 0: return DiceShardType.Health;
				case 1: return DiceShardType.fire;
				case 2: return DiceShardType.Forest;
				case 3: return DiceShardType.water;
				default: return DiceShardType.rare;
			}
		}


		public static DiceShardType[] GetDiceShardsVersion1_2013(int NumberOfDiceSmashed, bool UseNumberOfShards, int NumberOfSHards)
		{
			int Stamina_ = Game1.Rnd.Next(0, 1000);

			if (Stamina_ == 0)
			{
				Stamina_ = 3;
			}
			else if (Stamina_ < 3)
			{
				Stamina_ = 2;
			}
			else if (Stamina_ < 11)
			{
				Stamina_ = 1;
			}
			else
			{
				Stamina_ = 0;
			}

			int rare_ = Game1.Rnd.Next(0, 1000);

			if (rare_ == 0)
			{
				rare_ = 6;
			}
			else if (rare_ < 15)
			{
				rare_ = 4;
			}
			else if (rare_ < 50)
			{
				rare_ = 3;
			}
			else if (rare_ < 100)
			{
				rare_ = 2;
			}
			else if (rare_ < 200)
			{
				rare_ = 1;
			}
			else
			{
				rare_ = 0;
			}

			int InverseMultiple;
			int NumberOfRareRolls;
			int minNumber;
			int maximumNumber;
			int minRarity;

			/* Get the minimum, multiple and maximum */
			GameBalancing_DiceSmasher_PercentageChanceOfSuccess.GetPercentage(out InverseMultiple, out NumberOfRareRolls, out minNumber, out maximumNumber, NumberOfDiceSmashed,
				out minRarity);

			if (UseNumberOfShards == false)
			{
				NumberOfSHards = Game1.Rnd.Next(minNumber, maximumNumber);
			}

			int Rareindex = 0;

			for (int i = 0; i < NumberOfRareRolls; i++)
			{
				int Chancerarepercent = Game1.Rnd.Next(0, 100);


				if (Chancerarepercent < InverseMultiple)
				{
					Rareindex++;
				}
			}

			/* Number needed to get to minumum NumberOfSHards */
			int NumberOfShardsNeededFromrareValue = 0;

			/* If we haven't gotten our minimum, get the shards we still need from rares. */
			if (Rareindex < minRarity)
			{
				NumberOfShardsNeededFromrareValue = minRarity - Rareindex;
			}

			// Example: 5 shards, Stamina_ 0, rare_ 1, Rareindex 2 and minRarity 3 leave 1 needed.
			// The sum 1 + 1 + 0 + 2 = 4 fits, so rare_ becomes 2 and Stamina_ becomes 2, leaving
			// one normal shard. When the sum does not fit, Stamina_ is filled first and rare_
			// takes only what is left.
			if (NumberOfShardsNeededFromrareValue + rare_ + Stamina_ + Rareindex <= NumberOfSHards)
			{
				rare_ += NumberOfShardsNeededFromrareValue;
				Stamina_ += Rareindex;
			}
			else
			{
				if (Stamina_ + Rareindex <= NumberOfSHards)
				{
					Stamina_ += Rareindex;
					rare_ = NumberOfSHards - Stamina_;
				}
				else
				{
					Stamina_ = NumberOfSHards;
					rare_ = 0;
				}
			}

			DiceShardType[] DiceToReturn = new DiceShardType[NumberOfSHards];

			int divisionrare = 0;
			int divisionnormal = 0;
			int divisioncalculation = 0;
			int divisionHurt = 0;

			/* Sort rare */
			int NumberOfRareShards = rare_;
			for (int i = 0; i < NumberOfRareShards; i++)
			{
				// Each rare shard rolls 0 to 4: 0 to 3 move it to water, fire, forest or health,
				// and 4 leaves it as plain rare.
				int divisiontype = Game1.Rnd.Next(0, 5);

				if (divisiontype == 0)
				{
					divisionrare++;
					rare_--;
				}
				else if (divisiontype == 1)
				{
					divisionnormal++;
					rare_--;
				}
				else if (divisiontype == 2)
				{
					divisioncalculation++;
					rare_--;
				}
				else if (divisiontype == 3)
				{
					divisionHurt++;
					rare_--;
				}
			}

			/* Divide / Get actual values from counted values, assigned values */
			DiceShardType[] Non_StickyValues = new DiceShardType[DiceToReturn.Length];

			for (int i = 0; i < DiceToReturn.Length; i++)
			{
				if (Stamina_ > 0)
				{
					Non_StickyValues[i] = DiceShardType.Ultra_Rare;
					Stamina_--;
				}
				else if (divisionrare > 0)
				{
					Non_StickyValues[i] = DiceShardType.water;
					divisionrare--;
				}
				else if (divisionnormal > 0)
				{
					Non_StickyValues[i] = DiceShardType.fire;
					divisionnormal--;
				}
				else if (divisioncalculation > 0)
				{
					Non_StickyValues[i] = DiceShardType.Forest;
					divisioncalculation--;
				}
				else if (divisionHurt > 0)
				{
					Non_StickyValues[i] = DiceShardType.Health;
					divisionHurt--;
				}
				else if (rare_ > 0)
				{
					Non_StickyValues[i] = DiceShardType.rare;
					rare_--;
				}
				else
				{
					Non_StickyValues[i] = DiceShardType.normal;
				}
			}

			for (int i = 0; i < DiceToReturn.Length; i++)
			{
				// Count marks an empty output slot here, and a used source entry in the shuffle
				// below.
				DiceToReturn[i] = DiceShardType.Count;
			}

			/* Sort */
			for (int i = 0; i < DiceToReturn.Length; i++)
			{
				bool FoundSomeDice = false;

				while (!FoundSomeDice)
				{
					// Random draws retry until they hit an unused entry. Each source entry is
					// taken exactly once, so the loop ends with a random permutation.
					int DiceInt = Game1.Rnd.Next(0, Non_StickyValues.Length);

					if (Non_StickyValues[DiceInt] != DiceShardType.Count)
					{
						DiceToReturn[i] = Non_StickyValues[DiceInt];

						Non_StickyValues[DiceInt] = DiceShardType.Count;

						FoundSomeDice = true;
					}
				}
			}

			return DiceToReturn;
		}
	}
}
