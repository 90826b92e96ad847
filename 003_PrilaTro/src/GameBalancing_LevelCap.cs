/*
 * Maps a rank to a level cap: ranks 1 to 4 give 20, 40, 70 and 99, and any other rank gives 10.
 */
namespace PrilaTro
{
	class GameBalancing_LevelCap
	{
		internal static int playerLevelCap = 99;


		#region "Public Functions"

		internal static int GetLevelCap(int Rank)
		{
			int PlayerLevelCape = 10;

			if(Rank == 1)
			{
				PlayerLevelCape = 20;
			}
			if (Rank == 2)
			{
				PlayerLevelCape = 40;
			}
			if (Rank == 3)
			{
				PlayerLevelCape = 70;
			}
			if(Rank == 4)
			{
				PlayerLevelCape = 99;
			}
			return PlayerLevelCape;
		}


		#endregion
	}
}
