/*
 * Runs the full-screen hint overlay. Setup builds a hint manager (whose checker supplies the
 * pages), an OK button, a decorative animated button and a randomly chosen speech box; the update
 * and draw methods then drive them each frame. Three float lerpers supply the slide offsets used
 * at draw time: one for the decorative button's x, one for the text box's x and one for the entry
 * panel's y. Pressing OK or back starts a one-shot exit that retargets all three and marks the
 * overlay as exiting. SetUpAutoHintScreen must run before the other two methods, since it creates
 * every object they use.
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

using PrilaTro.OverlayScreens;
#endregion


namespace PrilaTro.AutoHint
{
	class AutoHintHintScreen
	{
		static float OffScreenLocation = -300;

		AutoHintManager hintmanager;
		CharacterSelect_OKButton_NonStatic okbutton;
		AutoHint_Button autohintbutton;
		bool Exiting;

		LerpHandler_Float lerper;

		AutoHint_TextManager hintdialogue;
		int HintPage;

		LerpHandler_Float ExitLerperDown;
		LerpHandler_Float ExitLerperUpwards;



		public void SetUpAutoHintScreen(Player localplayer, SpriteFont GameFont)
		{

			HintPage = 0;
			this.hintmanager = new AutoHintManager();
			// Passing WorldMap.ViewingOverWorldTown as IncludeAllCharacters ties which characters
			// get hint pages to whether the town is being viewed.
			this.hintmanager.SetUpAutoHintManager(localplayer,GameFont,WorldMap.ViewingOverWorldTown);
			
			this.okbutton = new CharacterSelect_OKButton_NonStatic();
			this.okbutton.ActivateNewButton(localplayer);
			

			this.autohintbutton = new AutoHint_Button();
			this.autohintbutton.SetUpAutoHintButton(localplayer);
			this.autohintbutton.scale = Game1.PixelScale;
			this.autohintbutton.vLocation = new Vector2(200, 300);
			// This copy is only decoration: its tap result is discarded in the update, and no
			// frame is drawn behind it.
			this.autohintbutton.DoNotDrawFrame = true;

			lerper = new LerpHandler_Float();
			// Starts the button at OffScreenLocation (-300) heading for 0, so it slides in from
			// the left.
			this.lerper.SetLerp(true, 0, OffScreenLocation, 2);


			this.hintdialogue = new AutoHint_TextManager();
			this.hintdialogue.SetupText(GameFont);

			// Must come after SetUpAutoHintManager, which creates the hint checker that this call
			// prepares.
			this.hintmanager.SetUpEntryView();

			this.ExitLerperDown = new LerpHandler_Float();
			this.ExitLerperUpwards = new LerpHandler_Float();
		}
		public void UpdateAutoHintScreen(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
		{
			bool UpdateOKBUtton = false;

			UpdateOKBUtton = this.okbutton.UpdateOKButton(MultiTouchTapArray, DeltaTime);

			if (localplayer.playerinput.BackbuttonPressed)
			{
				// A back press replaces the OK result with whatever TestButton.canPressBackButton
				// allows, so back acts like OK only when that check passes.
				UpdateOKBUtton = TestButton.canPressBackButton(this.okbutton);
			}

			// Exit also starts on its own while the overlay mode is AutoHintSetUp, the mode
			// AutoHintManager sets when its button is tapped.
			if ((UpdateOKBUtton && Game1.overlaymode == OverlayMode.AutoHint) || Game1.overlaymode == OverlayMode.AutoHintSetUp)
			{
				// Clearing the flag consumes the back press, so it is not acted on again.
				localplayer.playerinput.BackbuttonPressed = false;
				// The Exiting guard makes this block run only once; later presses only clear the
				// back flag.
				if (!this.Exiting)
				{
					this.Exiting = true;
					Game1.OverlayExiting = true;
					// Sends the decorative button from 0 back out to -300.
					this.lerper.SetLerp(false, OffScreenLocation, 0, 3);

					this.okbutton.LerpOffForNewButton(true);
					Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);

					this.ExitLerperDown = new LerpHandler_Float();
					this.ExitLerperDown.SetLerp(false, 500, 0, 4);

					this.ExitLerperUpwards.SetLerp(false, 800, 0, 3);

					CharacterSelect.ForceCeckNewZangief = true;
				}
			}

			this.lerper.UpdateLerpHandler(DeltaTime);



			this.ExitLerperDown.UpdateLerpHandler(DeltaTime);
			this.ExitLerperUpwards.UpdateLerpHandler(DeltaTime);

			this.autohintbutton.UpdateAUtoHintButton(DeltaTime, MultiTouchTapArray, Vector2.Zero);
			this.hintdialogue.UpdateAutointText(DeltaTime);
			// The page index round-trips: the checker returns the possibly changed page, which is
			// stored, passed back in next frame and used by the draw call.
			this.HintPage = this.hintmanager.UpdateHintEntry(DeltaTime, this.HintPage, MultiTouchTapArray);

		}
		public void DrawAutoHintScreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet)
		{
			this.okbutton.DrawOKButton(pointspritebatch, SpriteSheet, GameFont, Offset);

			this.autohintbutton.DrawAutoHintButton(pointspritebatch, SpriteSheet, new Vector2(this.lerper.Value, 0));
			this.hintdialogue.DrawAutoHintText(pointspritebatch, GameFont, HUDSheet, new Vector2(this.ExitLerperUpwards.Value, 0));
			this.hintmanager.DrawAutoHintEntry(this.HintPage, new Vector2(0, ExitLerperDown.Value), GameFont, pointspritebatch, SpriteSheet);
		}
	}
}
