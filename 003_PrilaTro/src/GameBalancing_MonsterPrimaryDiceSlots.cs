/*
 * Computes the level a monster needs to unlock dice slot 1, 2 or 3. A base level is picked by the
 * template index modulo 5, then scaled by a factor from the monster's rarity and truncated to an
 * integer.
 */
namespace PrilaTro
{ 
	class GameBalancing_MonsterPrimaryDiceSlots
	{
		public static int GetDefaultDIceSlotsUlockLevelsForMonster(int DIceLevel, int TemplateCharacterArrayIndexID)
		{
			int RequiredLevel = 0;

			/* Rarity */
			int rarity = MonsterData.monstersdataobjects[TemplateCharacterArrayIndexID].Rarity;


			/* Monster Types */
			int MonsterType = TemplateCharacterArrayIndexID % 5;

			/* Difficulty Changer value */
			float DifficultyChanger = 1.0f;

			if (rarity == 1)
			{
				/* Common */
				DifficultyChanger = 1.0f;
			}
			else if (rarity == 2)
			{/* Rare */
				DifficultyChanger = 1.5f;
			}
			else if (rarity == 3)
			{/* Weakest */
				DifficultyChanger = 0.7f;
			}
			else if (rarity == 4)
			{/* Strongest */
				DifficultyChanger = 1.3f;
			}
			else
			{
				/* Else, it's light */
				DifficultyChanger = 1.1f;
			}


			// Dice levels other than 1 to 3 leave the base at 0, and scaling keeps it at 0.
			switch (MonsterType)
			{
				case 0:
					if (DIceLevel == 1)
					{
						RequiredLevel = 5;
					}
					else if (DIceLevel == 2)
					{
						RequiredLevel = 15;
					}
					else if (DIceLevel == 3)
					{
						RequiredLevel = 25;
					}
					break;
				case 1:
					if (DIceLevel == 1)
					{
						RequiredLevel = 3;
					}
					else if (DIceLevel == 2)
					{
						RequiredLevel = 10;
					}
					else if (DIceLevel == 3)
					{
						RequiredLevel = 30;
					}
					break;
				case 2:
					if (DIceLevel == 1)
					{
						RequiredLevel = 2;
					}
					else if (DIceLevel == 2)
					{
						RequiredLevel = 20;
					}
					else if (DIceLevel == 3)
					{
						RequiredLevel = 30;
					}
					break;
				case 3:
					if (DIceLevel == 1)
					{
						RequiredLevel = 4;
					}
					else if (DIceLevel == 2)
					{
						RequiredLevel = 12;
					}
					else if (DIceLevel == 3)
					{
						RequiredLevel = 22;
					}
					break;
				case 4:
					if (DIceLevel == 1)
					{
						RequiredLevel = 3;
					}
					else if (DIceLevel == 2)
					{
						RequiredLevel = 18;
					}
					else if (DIceLevel == 3)
					{
						RequiredLevel = 33;
					}
					break;
				// Reached only for a negative template index, because the remainder of a
				// non-negative index is 0 to 4.
				default:
					if (DIceLevel == 1)
					{
						RequiredLevel = 2;
					}
					else if (DIceLevel == 2)
					{
						RequiredLevel = 18;
					}
					else if (DIceLevel == 3)
					{
						RequiredLevel = 35;
					}
					break;
			}


			/* Modifies the monster requirement based on the rarity */
			RequiredLevel = (int)(RequiredLevel * DifficultyChanger);


			// Example: template index 7 gives type 2; dice level 2 picks 20, and rarity 2 scales
			// it by 1.5 to 30. Rarity 3 on type 0 with dice level 1 gives 5 * 0.7 = 3.5, which
			// truncates to 3.
			return RequiredLevel;
		}
	}
}
