/*
 * Builds and runs the error overlay: a retry-style error button, character portraits, the error
 * message and a cancel button. SetUpErrorSCreen creates every part, so it has to run before the
 * update and draw calls. When the cancel button reports a press, each part is sent offscreen and
 * Game1.OverlayExiting is raised so the overlay can close. The ShopLerper's offset is passed to
 * the message when drawing, so the text slides together with that lerp.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
	internal class ErrorScreenController
	{
		private DiceSmasherCancelButton cancelbutton ;
		private InternetErrorButton errorButton ;
		private MonsterHunter_CharacterPortraitManager characterportraitmanager;
		private ErrorInfo errorInfo ;
		private ShopLerper shoplerper ;

		public void SetUpErrorSCreen(Hero hero,SpriteFont GameFont, Player localplayer)
		{
			errorButton = new InternetErrorButton ();
			errorButton.SetUpErrorButton (localplayer);

			characterportraitmanager = new MonsterHunter_CharacterPortraitManager ();
			characterportraitmanager.SetUpMonsterHunterPortraits (hero, true, 620f);
			characterportraitmanager.SetUpErrorPortraits ();

			errorInfo = new ErrorInfo ();
			errorInfo.SetUpNewErrorInfo (GameFont);

			shoplerper = new ShopLerper ();
			shoplerper.SetUp ();

			cancelbutton = new DiceSmasherCancelButton ();
			cancelbutton.SetUpBackButton (localplayer);
		}
		public void UpdateErrorSCreen(float DeltaTime, Vector2[] MultiTouchTapArray)
		{

			characterportraitmanager.UpdateMonsterHunterPortraits (DeltaTime);
			errorInfo.UpdateErrorInfo (DeltaTime);
			shoplerper.Update (DeltaTime);
			errorButton.UpdateBackButton (MultiTouchTapArray, DeltaTime);
			// Only the cancel button's result drives the exit; it also responds to the back input
			// through its own update.
			bool EscapePressed = cancelbutton.UpdateBackButton (MultiTouchTapArray, DeltaTime);

			if (EscapePressed) {
				Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Back);

				cancelbutton.LerpOffScreen ();
				shoplerper.LerpOffscreen ();

				errorButton.LerpOffScreen ();
				characterportraitmanager.LerpBackToPedia ();

				// Set as soon as the exit animations are started, without waiting for them to
				// finish.
				Game1.OverlayExiting = true;

			}


		}
		public void DrawErrorSCreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont,Texture2D HUDSheet)
		{
			errorButton.DrawBackButton (pointspritebatch, SpriteSheet, GameFont);
			characterportraitmanager.DrawMonsterHunterPortrait (pointspritebatch, SpriteSheet, Vector2.Zero);
			cancelbutton.DrawBackButton (pointspritebatch, SpriteSheet, GameFont);

			// The lerper's offset moves the message panel, while the buttons and portraits are
			// drawn with their own positioning.
			errorInfo.DrawErrorInfo (GameFont, pointspritebatch, HUDSheet, new Vector2 (shoplerper.lerpoffsetmanager.Offset.X, shoplerper.lerpoffsetmanager.Offset.Y));
		}
	}
}
