/*
 * Looks up the level a hero must reach to unlock one upgrade step, keyed by hero type, slot group
 * and step index. A single method walks four hero-type blocks, each holding three tables chosen by
 * the slot argument (0, 1 or 2), and sets one local result that starts at -1. Table length grows
 * with the slot value: slot 0 covers steps 0 to 3, slot 1 covers steps 0 to 7 and slot 2 covers
 * steps 0 to 16. Within every table the levels never fall as the step rises. Any combination
 * missing from a table leaves the -1 in place.
 */
namespace PrilaTro
{ 
	/// <summary>
	/// Holds no state; the class only groups the static lookup, so calls can happen in any order.
	/// </summary>
	class GameBalancing_HeroUpgradeUnlocks
	{
		/// <summary>
		/// Returns the unlock level for one step, or -1. The value -1 also comes back for a hero
		/// type other than the four listed, for a slot argument outside 0 to 2, and for a step past
		/// the end of the chosen table. A caller therefore cannot tell those cases from a listed -1
		/// entry. Example: a Wizard with slot 2 and step 10 enters the Wizard block, then the slot
		/// 2 chain, and returns 156.
		/// </summary>
		public static int GetUpgradeUnlockLevelsForHeroes(Hero hero, int ItemLevelToQuery, int PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot)
		{
			// Default result; the branches below only overwrite it with a listed value, so
			// unmatched input returns this.
			int UpgradeLevel = -1;
			// ADVENTURER
			if ((int)hero.herotype == (int)HeroType.Warrior)
			{
				// Slot 0 tables use separate if statements rather than an else-if chain. The step
				// value matches at most one test, so the result is the same either way.
				if(PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 0)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = -1;
					}
					// Potion
					if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 4;
					}
					// C Rare Dice Shard A
					if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 25;
					}
				}
				else if(PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 1)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						// In slot 1, every hero's table keeps -1 only at step 0. The slot 0 and
						// slot 2 tables keep -1 for one to three leading steps, depending on the
						// hero.
						UpgradeLevel = -1;
					}
					// Potion
					else if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = 8;
					}
					// C Rare Dice Shard B
					else if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 20;
					}
					// Rare Dice Shard A
					else if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 40;
					}
					else if (ItemLevelToQuery == 4)
					{
						UpgradeLevel = 75;
					}
					// Rare Dice Shard B
					else if (ItemLevelToQuery == 5)
					{
						UpgradeLevel = 100;
					}

					else if (ItemLevelToQuery == 6)
					{
						UpgradeLevel = 200;
					}

					else if (ItemLevelToQuery == 7)
					{
						UpgradeLevel = 500;
					}
				}
				else if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 2)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					// Potion
					else if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = -1;
					}
					// C Rare Dice Shard B
					else if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = -1;
					}
					// Rare Dice Shard A
					else if (ItemLevelToQuery == 3)
					{
						// For the Warrior, slot 2 keeps -1 for steps 0 to 2, so the first real
						// requirement is level 2 at step 3; the table then climbs to 999 at step
						// 16.
						UpgradeLevel = 2;
					}
					else if (ItemLevelToQuery == 4)
					{
						UpgradeLevel = 5;
					}
					// Rare Dice Shard B
					else if (ItemLevelToQuery == 5)
					{
						UpgradeLevel = 8;
					}

					else if (ItemLevelToQuery == 6)
					{
						UpgradeLevel = 15;
					}

					else if (ItemLevelToQuery == 7)
					{
						UpgradeLevel = 30;
					}
					else if (ItemLevelToQuery == 8)
					{
						UpgradeLevel = 99;
					}
					else if (ItemLevelToQuery == 9)
					{
						UpgradeLevel = 150;
					}
					else if (ItemLevelToQuery == 10)
					{
						UpgradeLevel = 250;
					}
					else if (ItemLevelToQuery == 11)
					{
						UpgradeLevel = 350;
					}
					else if (ItemLevelToQuery == 12)
					{
						UpgradeLevel = 500;
					}
					else if (ItemLevelToQuery == 13)
					{
						UpgradeLevel = 600;
					}
					else if (ItemLevelToQuery == 14)
					{
						UpgradeLevel = 700;
					}
					else if (ItemLevelToQuery == 15)
					{
						UpgradeLevel = 850;
					}
					else if (ItemLevelToQuery == 16)
					{
						UpgradeLevel = 999;
					}
				}
			}
			// The hero-type blocks are separate if statements, not else-if. Since herotype holds
			// one value at a time, at most one block runs. The Warrior test above casts both sides
			// to int, which gives the same result as the direct enum comparisons used here.
			if (hero.herotype == HeroType.Wizard)
			{
				if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 0)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					if (ItemLevelToQuery == 1)
					{
						// Unlike the Warrior's, the Wizard's slot 0 table has a requirement at
						// step 1 (level 5), so only step 0 keeps -1.
						UpgradeLevel = 5;
					}
					// Potion
					if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 8;
					}
					// C Rare Dice Shard A
					if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 48;
					}
				}
				else if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 1)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					// Potion
					else if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = 6;
					}
					// C Rare Dice Shard B
					else if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 16;
					}
					// Rare Dice Shard A
					else if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 38;
					}
					else if (ItemLevelToQuery == 4)
					{
						UpgradeLevel = 71;
					}
					// Rare Dice Shard B
					else if (ItemLevelToQuery == 5)
					{
						UpgradeLevel = 106;
					}

					else if (ItemLevelToQuery == 6)
					{
						UpgradeLevel = 212;
					}

					else if (ItemLevelToQuery == 7)
					{
						UpgradeLevel = 490;
					}
				}
				else if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 2)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					// Potion
					else if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = -1;
					}

					// C Rare Dice Shard B
					else if (ItemLevelToQuery == 2)
					{
						// Wizard slot 2 keeps -1 for steps 0 and 1 and starts at level 3 on step
						// 2.
						UpgradeLevel = 3;
					}

					// Rare Dice Shard A
					else if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 6;
					}
					else if (ItemLevelToQuery == 4)
					{
						UpgradeLevel = 10;
					}
					// Rare Dice Shard B
					else if (ItemLevelToQuery == 5)
					{
						UpgradeLevel = 14;
					}
					else if (ItemLevelToQuery == 6)
					{
						UpgradeLevel = 22;
					}
					else if (ItemLevelToQuery == 7)
					{
						UpgradeLevel = 44;
					}
					else if (ItemLevelToQuery == 8)
					{
						UpgradeLevel = 68;
					}
					else if (ItemLevelToQuery == 9)
					{
						UpgradeLevel = 102;
					}
					else if (ItemLevelToQuery == 10)
					{
						UpgradeLevel = 156;
					}
					else if (ItemLevelToQuery == 11)
					{
						UpgradeLevel = 256;
					}
					else if (ItemLevelToQuery == 12)
					{
						UpgradeLevel = 365;
					}
					else if (ItemLevelToQuery == 13)
					{
						UpgradeLevel = 512;
					}
					else if (ItemLevelToQuery == 14)
					{
						UpgradeLevel = 700;
					}
					else if (ItemLevelToQuery == 15)
					{
						UpgradeLevel = 848;
					}
					else if (ItemLevelToQuery == 16)
					{
						UpgradeLevel = 980;
					}
				}
			}
			// Hunter block: the same three-table layout as the other heroes, with its own level
			// values.
			if (hero.herotype == HeroType.Hunter)
			{
				if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 0)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = -1;
					}
					// Potion
					if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 13;
					}
					// C Rare Dice Shard A
					if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 48;
					}
				}
				else if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 1)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					// Potion
					else if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = 10;
					}
					// C Rare Dice Shard B
					else if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 22;
					}
					// Rare Dice Shard A
					else if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 42;
					}
					else if (ItemLevelToQuery == 4)
					{
						UpgradeLevel = 77;
					}
					// Rare Dice Shard B
					else if (ItemLevelToQuery == 5)
					{
						UpgradeLevel = 102;
					}

					else if (ItemLevelToQuery == 6)
					{
						UpgradeLevel = 216;
					}

					else if (ItemLevelToQuery == 7)
					{
						UpgradeLevel = 482;
					}
				}
				else if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 2)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = -1;
					}
					// Potion
					if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 4;
					}

					// C Rare Dice Shard B
					if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 8;
					}

					// C Rare Dice Shard A
					if (ItemLevelToQuery == 4)
					{
						UpgradeLevel = 15;
					}
					// Rare Dice Shard B
					if (ItemLevelToQuery == 5)
					{
						UpgradeLevel = 25;
					}
					// Rare Dice Shard B
					if (ItemLevelToQuery == 6)
					{
						UpgradeLevel = 50;
					}
					// Hunter slot 2 uses plain if statements for steps 0 to 6 and switches to an
					// else-if chain from step 7. Each step still matches one test only, so the mix
					// does not change the result. Example: step 8 fails the tests for 0 to 6, then
					// the step 7 test, and lands on 101.
					if (ItemLevelToQuery == 7)
					{
						UpgradeLevel = 99;
					}
					else if (ItemLevelToQuery == 8)
					{
						UpgradeLevel = 101;
					}
					else if (ItemLevelToQuery == 9)
					{
						UpgradeLevel = 150;
					}
					else if (ItemLevelToQuery == 10)
					{
						UpgradeLevel = 200;
					}
					else if (ItemLevelToQuery == 11)
					{
						UpgradeLevel = 256;
					}
					else if (ItemLevelToQuery == 12)
					{
						UpgradeLevel = 358;
					}
					else if (ItemLevelToQuery == 13)
					{
						UpgradeLevel = 508;
					}
					else if (ItemLevelToQuery == 14)
					{
						UpgradeLevel = 710;
					}
					else if (ItemLevelToQuery == 15)
					{
						UpgradeLevel = 846;
					}
					else if (ItemLevelToQuery == 16)
					{
						UpgradeLevel = 970;
					}
				}
			}
			// Ninja block: the slot 0 table has requirements from step 1 (7, 15 and 42), and the
			// slot 2 table ends at 920 for step 16, the lowest top value of the four heroes.
			if (hero.herotype == HeroType.Ninja)
			{
				if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 0)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = 7;
					}
					// Potion
					if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 15;
					}
					// C Rare Dice Shard A
					if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 42;
					}
				}
				else if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 1)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					// Potion
					else if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = 14;
					}
					// C Rare Dice Shard B
					else if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 33;
					}
					// Rare Dice Shard A
					else if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 50;
					}
					else if (ItemLevelToQuery == 4)
					{
						UpgradeLevel = 83;
					}
					// Rare Dice Shard B;
					else if (ItemLevelToQuery == 5)
					{
						UpgradeLevel = 120;
					}

					else if (ItemLevelToQuery == 6)
					{
						UpgradeLevel = 226;
					}

					else if (ItemLevelToQuery == 7)
					{
						UpgradeLevel = 450;
					}
				}
				else if (PrimaryDiceSlot_ActiveMonsterSlot_BackUpMonsterSlot == 2)
				{
					// Dice Currency available at level 1
					if (ItemLevelToQuery == 0)
					{
						UpgradeLevel = -1;
					}
					// Potion
					else if (ItemLevelToQuery == 1)
					{
						UpgradeLevel = -1;
					}
					// C Rare Dice Shard B
					else if (ItemLevelToQuery == 2)
					{
						UpgradeLevel = 6;
					}
					// Rare Dice Shard A
					else if (ItemLevelToQuery == 3)
					{
						UpgradeLevel = 12;
					}
					// Rare Dice Shard B
					else if (ItemLevelToQuery == 4)
					{
						UpgradeLevel = 18;
					}
					else if (ItemLevelToQuery == 5)
					{
						UpgradeLevel = 23;
					}
					else if (ItemLevelToQuery == 6)
					{
						UpgradeLevel = 36;
					}
					else if (ItemLevelToQuery == 7)
					{
						UpgradeLevel = 68;
					}
					else if (ItemLevelToQuery == 8)
					{
						UpgradeLevel = 82;
					}
					else if (ItemLevelToQuery == 9)
					{
						UpgradeLevel = 112;
					}
					else if (ItemLevelToQuery == 10)
					{
						UpgradeLevel = 165;
					}
					else if (ItemLevelToQuery == 11)
					{
						UpgradeLevel = 278;
					}
					else if (ItemLevelToQuery == 12)
					{
						UpgradeLevel = 382;
					}
					else if (ItemLevelToQuery == 13)
					{
						UpgradeLevel = 538;
					}
					else if (ItemLevelToQuery == 14)
					{
						UpgradeLevel = 725;
					}
					else if (ItemLevelToQuery == 15)
					{
						UpgradeLevel = 860;
					}
					else if (ItemLevelToQuery == 16)
					{
						UpgradeLevel = 920;
					}
				}
			}
			// Returns whatever value the matching branch set, or the -1 default when no branch
			// matched.
			return UpgradeLevel;
		}
	}
}
