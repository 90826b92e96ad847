/*
 * Uncut dice cost per tier: 10 for tier 1, 30 for tier 2, otherwise 5.
 */
namespace PrilaTro
{
	class GameBalancing_MonsterHunterPriceTeirs
	{
		internal static int GetUncutDiceCostFromMonsterHunterProiceTeir(int tier)
		{
			int cost = 5;
			if(tier == 1)
			{
				cost = 10;
			}
			else if(tier == 2)
			{
				cost = 30;
			}
			return cost;
		}
	}
}
