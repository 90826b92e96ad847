using System;

namespace PrilaTro
{
	class GameBalancing_MonsterGrowth
	{
		/// <summary>
		/// Always returns true. It grows the enemy's scale, not the pet's.
		/// </summary>
		internal static bool GrowMonster(Monster petmonstertoGrow, SmartObject Enemy)
		{
			bool GrowthOccurred = true;

			// When the difference is 1 or less, including negative values, it is added at full
			// size as long as the scale stays above zero. Larger differences are scaled by 0.01
			// and capped at 0.05.
			float XpDif = Enemy.battledata.CurrentXPLevel - petmonstertoGrow.battledata.CurrentXPLevel;

			if(XpDif > 1)
			{
				XpDif *= 0.01f;
				XpDif = System.Math.Min(0.05f, XpDif);
			}

			if(Enemy.battledata.MonsterGrowthScale + XpDif > 0)
				Enemy.battledata.MonsterGrowthScale += XpDif;
			// The growth scale is capped at 3.0.
			Enemy.battledata.MonsterGrowthScale = System.Math.Min(3.0f, Enemy.battledata.MonsterGrowthScale);

			return GrowthOccurred;
		}
	}
}
