/*
 * Creates and runs the inventory's three buttons: index 0 is OK/close, index 1 gets more uncut
 * dice and index 2 smashes dice. The indexes matter, because the back key maps to button 0 and the
 * tutorial lock hides and blocks buttons 0 and 1. UpdateInventoryButtons reports the first press
 * it accepts and writes that button's result through the ref parameter; InventoryViewer then acts
 * on it. The static flags are shared with other screens: isAtInventoryScreen gates back-key
 * handling, and DisableButtonsForTutorial is reset on every set-up.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
	internal class InventoryViewerButtons
	{
		private FramedButton[] inventorybuttons ;

		internal static bool DisableButtonsForTutorial = false ;

		public static bool isAtInventoryScreen = false;





		public void SetUpInventoryButtons(Player localplayer)
		{

			// Set here and cleared by InventoryViewer when the close button is used.
			isAtInventoryScreen = true;

			DisableButtonsForTutorial = false;
			inventorybuttons = new FramedButton[3];


			FramedButton OkButton = new FramedButton ( ButtonResult.Inventory_Close, new Vector2 (900f, 690f), false, 1, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, false, 0, false, false,false,false, localplayer);
			OkButton.SetButtonText (false, AllGameText.OK, "");
			OkButton.SetToAlternateButtonSize (0);
			OkButton.scale = (DiceBuilder_FramedButtons.Buttonscales);
			inventorybuttons [0] = OkButton;


			// getDiceButtonOffsetY is 22, so this button sits at Y 188 and at 70% of the reference
			// width.
			Vector2 TargDrawLocation = new Vector2 (Game1.ReferenceScreenRes.X * 0.7f, 210 - getDiceButtonOffsetY);

			inventorybuttons [1] = new getMoreUncutDiceButton (ButtonResult.Inventory_NoUncutDice, TargDrawLocation, false, 1, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, false, 0, false, false,false,false, localplayer);
			inventorybuttons [1].scale = (DiceBuilder_FramedButtons.Buttonscales * 1.1f);

			inventorybuttons [1].enabled = true;


		
		
		
			// With ScreenRatioUpwardsMultiplier.Y at 1, the smash button's Y is 400 - 72 = 328; a
			// larger multiplier moves it down, closer to 400.
			FramedButton SmashButton = new FramedButton ( ButtonResult.InventorySmashDice, new Vector2 (850f, 400f - 72f / Game1.ScreenRatioUpwardsMultiplier.Y), false, 0, 1f, false, 0, false, false, false, false, localplayer);
			SmashButton.SetButtonText (false, AllGameText.UncutDice_SmashShort, "");
			SmashButton.scale = 3.2f;
			SmashButton.DrawRect.Width = 40;
			inventorybuttons [2] = SmashButton;
		}
		public bool UpdateInventoryButtons(float DeltaTime, Vector2[] MultiTouchTapArray, ref ButtonResult btn, Player localplayer)
		{

			bool Result = false;
			for (int i = 0; i < inventorybuttons.Length; i++) {

				// Once a press has been accepted, the rest of the buttons are skipped for this
				// frame, so at most one result comes back.
				if (!Result) {
					Result = inventorybuttons [i].UpdateButton (MultiTouchTapArray, DeltaTime);



					// The back key replaces the tapped result with button 0's back-button check;
					// because index 0 is visited first, the back key resolves as the OK/close
					// button.
					if (localplayer.playerinput.BackbuttonPressed && Game1.overlaymode == OverlayMode.InventoryViewer && isAtInventoryScreen) {
						Result = TestButton.canPressBackButton (inventorybuttons [0]);
					}


					// During the dice-smasher summary tutorial step every press is cancelled,
					// including the back key.
					if (Game1.tutorialmode == ActiveTutorialMode.Menu_DiceSmasher6_Summary) {
						Result = false;
					}




					if (Result) {

						// The back flag is cleared before the tutorial check, so a blocked press
						// still uses up the back key.
						localplayer.playerinput.BackbuttonPressed = false;

						if (i == 2) {
							DiceSmasher.CameFromTownMap = false;
						}

						// A tutorial-blocked press on button 0 or 1 is dropped, and the loop goes
						// on to test the next button in the same frame.
						if (DisableButtonsForTutorial) {

							if (i == 0 || i == 1) {
								Result = false;
								continue;
							}


						}


						// btn is written only for an accepted press; otherwise it keeps the value
						// the caller passed in.
						btn = inventorybuttons [i].buttonresult;
						Game1.PlaySpecificSoundEffect (SoundEffectType.MenuBtn_MicroConfirm);

					}
				}
			}
			return Result;
		}
		private int getDiceButtonOffsetY = 22;
		public void DrawInventoryButtons(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont,Vector2 AdditionalOffsetForTransitions)
		{
			for (int i = 0; i < inventorybuttons.Length; i++) {


				// The same rule as the update: while the tutorial lock is on, buttons 0 and 1 are
				// not drawn, so only the smash button shows.
				if (!DisableButtonsForTutorial || (i != 0 && i != 1)) {
					inventorybuttons [i].DrawButton (pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, AdditionalOffsetForTransitions);
				}
			}
		}

	}
}
