/*
 * Chooses the message for a network or save error screen and hands it to a ShopInfo, which then
 * updates and draws it. SetUpNewErrorInfo must run first, because it creates the ShopInfo that
 * UpdateErrorInfo and DrawErrorInfo use. The text is chosen in priority order: the first error
 * shown gets an introduction, frequent errors get a too-many-errors line, and otherwise the text
 * follows Game1.AmazonErrorString, with a random pick among variants. A failed load always
 * overrides the choice with the lost-save text.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
	internal class ErrorInfo
	{
		private ShopInfo shopinfo ;
		/// <summary>
		/// Static, so the count carries across every ErrorInfo instance and every error screen for
		/// as long as the process runs.
		/// </summary>
		private static int TimesHit;

		public void SetUpNewErrorInfo(SpriteFont GameFont)
		{

			shopinfo = new ShopInfo ();

			string ErrorText = "";

			// TimesHit is tested before the error string, so the first error ever shown always
			// gets an introduction, whatever the service reported.
			if (TimesHit == 0 ) {

				// Next(0, 4) chooses among four variants; the last else catches the fourth.
				int val = Game1.Rnd.Next (0, 4);
				if (val ==  0) {
					ErrorText = AllGameText.FunPolice_Introduction1;
				} else if (val ==  1) {
					ErrorText = AllGameText.FunPolice_Introduction2;
				} else if (val ==  2) {
					ErrorText = AllGameText.FunPolice_Introduction3;
				} else {
					ErrorText = AllGameText.FunPolice_Introduction4;
				}


			} else if (TimesHit > 5) {

				// TimesHit is still 1 to 5 on the second to sixth calls, so the too-many-errors
				// text starts on the seventh call, when TimesHit reads 6.
				int val = Game1.Rnd.Next (0, 3);

				if (val == 0) {
					ErrorText = AllGameText.FunPolice_TooManyErrors;
				} else if (val == 1) {
					ErrorText = AllGameText.FunPolice_TooManyErrors2;
				} else {
					ErrorText = AllGameText.FunPolice_TooManyErrors3;
				}

			} else if(Game1.AmazonErrorString == "ProvisionedThroughputExceededException"){
				// Each known service error code maps to its own group of texts, and codes with
				// more than one text pick among them at random.
				int val = Game1.Rnd.Next (0, 2);

				if (val == 0) {
					ErrorText = AllGameText.FunPolice_ProvisionedThroughputExceededExceptionOne;
				} else  {
					ErrorText = AllGameText.FunPolice_ProvisionedThroughputExceededExceptionTwo;
				}

			}else if (Game1.AmazonErrorString == "ResourceNotFoundException") {
				ErrorText = AllGameText.FunPolice_NoTable;
			} else if (Game1.AmazonErrorString == "InternalServerError") {


				int val = Game1.Rnd.Next (0, 3);
				if (val == 0) {
					ErrorText = AllGameText.FunPolice_InternalServer_1;
				} else if (val == 1) {
					ErrorText = AllGameText.FunPolice_InternalServer_2;
				} else {
					ErrorText = AllGameText.FunPolice_InternalServer_3;
				}

			} else if (Game1.AmazonErrorString == "ServiceUnavailableException") {


				int val = Game1.Rnd.Next (0, 4);



				if (val == 0) {
					ErrorText = AllGameText.FunPolice_ServiceUnavailableException1;
				} else if (val == 1) {
					ErrorText = AllGameText.FunPolice_ServiceUnavailableException2;
				} else if (val == 2) {
					ErrorText = AllGameText.FunPolice_ServiceUnavailableException3;
				} else {
					ErrorText = AllGameText.FunPolice_ServiceUnavailableException4;
				}

			} else if (Game1.AmazonErrorString == "PlayerNotInDataBase") {
				ErrorText = AllGameText.FunPolice_PlayerNoLongerThere1;
			} else {

				// Any error string not matched above, including an empty one, falls through to the
				// generic internal-failure texts.
				int val = Game1.Rnd.Next (0, 3);

				if (val == 0) {
					ErrorText = AllGameText.FunPolice_InternalFailure_1;
				} else if (val == 1) {
					ErrorText = AllGameText.FunPolice_InternalFailure_2;
				} else {
					ErrorText = AllGameText.FunPolice_InternalFailure_3;
				}
			}

			// Applied after the whole chain, so during a failed-load overlay the lost-save text
			// replaces even the introduction or too-many-errors text.
			if (Game1.overlaymode == OverlayMode.Error_LoadFailed_DataRetrievedSetUp) {
				ErrorText = AllGameText.FunPolice_LostSave;
			}

			// Incremented only after the text is chosen, so the first call still sees 0.
			TimesHit++;
			shopinfo.SetUpShopIndfo(GameFont, ErrorText);
		}

		public void UpdateErrorInfo(float DeltaTime)
		{
			shopinfo.UpdateInfo (DeltaTime);
		}

		public void DrawErrorInfo(SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D HUDShet, Vector2 Offset)
		{
			shopinfo.DrawInfo (GameFont, pointspritebatch, HUDShet, Offset);
		}
	}
}
