/*
 * Wraps a single FramedButton that is placed at the bottom centre of the screen and shown in its
 * error style. The button text depends on whether the current overlay is a failed load. The other
 * methods pass updates, exit lerps and drawing through to the button.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
	internal class InternetErrorButton
	{
		protected FramedButton ErrorBuuton;
		public void SetUpErrorButton(Player localplayer)
		{
			float Buttonscale = 1f;

			float ButtonDrawScale = DiceBuilder_FramedButtons.Buttonscales * 1.3f;

			Vector2 ButtonOnscreenTarget = new Vector2 (0f, 700f);
			// The 700 set just above is replaced: the button sits at 90% of the reference screen
			// height and is centred horizontally.
			ButtonOnscreenTarget.Y = Game1.ReferenceScreenRes.Y * 0.9f;

			ErrorBuuton = new FramedButton (ButtonResult.GoBack, new Vector2 (Game1.ReferenceScreenRes.X * 0.5f, ButtonOnscreenTarget.Y), false, 0, Buttonscale, true, 0, false, true, false, false, localplayer);
			ErrorBuuton.scale = ButtonDrawScale;
			ErrorBuuton.DrawRect.Width = 70;


			ErrorBuuton.SetToError ();
			// A failed load shows save-error text; every other error shows the default
			// internet-error text.
			if (Game1.overlaymode == OverlayMode.Error_LoadFailed_DataRetrievedSetUp) {
				ErrorBuuton.SetButtonText (false, AllGameText.SaveError, "");
			} else {
				ErrorBuuton.SetButtonText (false, AllGameText.InternetErrorDefault, "");
			}

			ErrorBuuton.GoldenFlashingText = true;




		}
		public bool UpdateBackButton(Vector2[] MultiTouchTapArray, float DeltaTime)
		{
			bool pressed = ErrorBuuton.UpdateButton (MultiTouchTapArray, DeltaTime);


			return pressed;
		}
		public void LerpOffScreen()
		{
			ErrorBuuton.LerpOffScreen ();
		}
		public void DrawBackButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
		{



			ErrorBuuton.DrawButton (pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Vector2.Zero);

		}
	}
}
