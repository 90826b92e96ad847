/*
 * A tappable HUD icon: the constructor sets its sprite rectangle, screen position, centred origin
 * and a scale of 3. CheckButtonSelected tests each tap point against that sprite shifted by a
 * caller-given offset, and DrawGameCentreButton draws it at the same shifted spot, so callers
 * should pass one offset to both.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
{
	class GameCentreButton : GameObject
	{
		float Timer;
		float AlphaMultiplier;

		public GameCentreButton ()
		{
			DrawRect = GameCentreIcon.GameCentarIconNew;
			vLocation = new Vector2 (850, 690);
			SetDrawOriginToCentre ();
			scale = 3;
			SetAlpha (false, 1, 0, 1);
			Timer = 0;
			AlphaMultiplier = 1;
		}

		public bool CheckButtonSelected(Vector2[] MultiTouchTapArray, Vector2 Offset, bool isSignIn)
		{
			bool AreaTouched = false;
			for (int i=0; i < MultiTouchTapArray.Length; i++) {
				// Tap entries with a negative X are skipped as empty slots, and the first hit
				// returns true at once.
				if (MultiTouchTapArray [i].X >= 0) {
					AreaTouched = MathStuff.CheckPointCollision (true, vLocation + Offset, scale, DrawRect.Width, DrawRect.Height, MultiTouchTapArray [i]);

					if (AreaTouched) {
						return true;
					}
				}
			}
			return false;
		}

		public bool UpdateGameButton(float DeltaTime)
		{
			return false;
		}

		public void DrawGameCentreButton(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset)
		{
			Draw (pointspritebatch, HUDSheet, vLocation + Offset, scale, 0, true);
		}


	
	}
}
