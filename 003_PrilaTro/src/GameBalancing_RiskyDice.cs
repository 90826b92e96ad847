/*
 * GetRewards accepts a rolled risky dice count; its body is empty.
 */
namespace PrilaTro
{
	class GameBalancing_RiskyDice
	{
		internal static void GetRewards(int TotalRiskyDiceRolled)
		{
		}
	}
}
