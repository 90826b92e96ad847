/*
 * Rolls monster XP from 450 to 699, multiplied by 1.3 when the purchase tier exceeds rarity.
 */
namespace PrilaTro
{
	class GameBalancing_MonsterFromHunter
	{
		internal static int GetMonsterXP(int monsterrarity, int PurchaseTeir)
		{
			int MonsterXPDrpp = Game1.Rnd.Next(450, 700);

			if(PurchaseTeir > monsterrarity)
			{
				MonsterXPDrpp = (int)(MonsterXPDrpp * 1.3f);

			}
			return MonsterXPDrpp;
		}
	}
}
