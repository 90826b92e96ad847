/*
 * Holds a count of newly unlocked characters, which CheckNoewCharacterUnlocked sets to zero for
 * any player passed in.
 */
using Microsoft.Xna.Framework;

namespace PrilaTro
{
	internal class UnlockNewCharacterScreen
	{
		public int      NumberOfNewCharactersUnlocked;

		public void CheckNoewCharacterUnlocked(Player localplayer)
		{
			NumberOfNewCharactersUnlocked = 0;
		}


		public void SetUpNewChatacter()
		{



		}


		public void DrawCharacterUnlocked()
		{
			
		}


	}
}
