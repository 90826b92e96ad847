/*
 * Picks one of ten text strings and shows it in a TutorialBox set up for speech, then forwards
 * updates and draws to that box. SetupText must run first, since it creates the box that the other
 * two methods use.
 */
#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Net;
#endregion
namespace PrilaTro.AutoHint
{
	class AutoHint_TextManager
	{
		/// <summary>
		/// The randomizer is static, so every instance draws its choice from the same randomizer
		/// across successive screens.
		/// </summary>
		static UniqueRandomizer randomizer = new UniqueRandomizer(0,9);
		TutorialBox tutbox;
		public void SetupText(SpriteFont GameFont)
		{
			int Choice = randomizer.GetValue();
			string ChoseText = AllGameText.stri9ngmandesc01;
			// Each value from 0 to 9 maps to one string; any other value keeps the first string
			// assigned above.
			switch (Choice)
			{
				case 0: ChoseText = AllGameText.stri9ngmandesc01; break;
				case 1: ChoseText = AllGameText.stri9ngmandesc02; break;
				case 2: ChoseText = AllGameText.stri9ngmandesc03; break;
				case 3: ChoseText = AllGameText.stri9ngmandesc04; break;
				case 4: ChoseText = AllGameText.stri9ngmandesc05; break;
				case 5: ChoseText = AllGameText.stri9ngmandesc06; break;
				case 6: ChoseText = AllGameText.stri9ngmandesc07; break;
				case 7: ChoseText = AllGameText.stri9ngmandesc08; break;
				case 8: ChoseText = AllGameText.stri9ngmandesc09; break;
				case 9: ChoseText = AllGameText.stri9ngmandesc10; break;

			}

			tutbox = new TutorialBox();
			tutbox.SetUpTutorial(ChoseText, GameFont, ActiveTutorialMode.None, true, new Vector2(400f, 100 ),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 3 ,false);

			tutbox.paragraph.ff_frame.SetForSpeech();



		}

		public void UpdateAutointText(float DeltaTime)
		{
			this.tutbox.UpdateTutorialBox(DeltaTime);
		}

		public void DrawAutoHintText(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D HUDSheet, Vector2 Offset)
		{
			// Offset is the caller's slide offset, so the whole box moves together during the
			// exit.
			this.tutbox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet,Offset);
		}
	}
}
