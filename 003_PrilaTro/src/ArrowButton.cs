/*
 * Draws a flashing left or right arrow and reports when a tap lands on it. One sprite region
 * serves both directions: the right arrow is the same image mirrored by a negative horizontal
 * scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
	internal class ArrowButton : GameObject
	{
		bool PointingRight;

		public ArrowButton(bool Direction_Right)
		{
			PointingRight = Direction_Right;

			DrawRect = new Rectangle (281, 74, 5, 27);
			SetDrawOriginToCentre ();

			scale = 5;

			vLocation = new Vector2 (25,370);
		}

		public bool UpdteCyclicArrow (Vector2[] MultiTouchTapArray, Vector2 Offset)
		{
			bool PlayAnArrowSound = false;
			for(int i=0; i<MultiTouchTapArray.Length; i++)
			{
				if(!PlayAnArrowSound)
				{
					// The hit box is the sprite width plus 6 at the arrow's scale. A hit moves
					// that tap far off-screen so other controls reading the same array do not also
					// react, and later taps are no longer tested.
					PlayAnArrowSound = MathStuff.CheckPointCollision (true, vLocation + Offset, scale, DrawRect.Width + 6, DrawRect.Height, MultiTouchTapArray [i]);
					if (PlayAnArrowSound)
					{
						MultiTouchTapArray [i] = new Vector2 (-10000, -10000);
					}
				}
			}

			return PlayAnArrowSound;
		}

		public void DrawCycleArrow(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset)
		{
			if (!this.PointingRight) {
				this.Draw (pointspritebatch, SpriteSheet, vLocation + Offset, new Vector2 (scale, scale), 0, true, DrawRect, CharacterSelect.SlowerFlashingForSelect.fAlpha, new Color(CharacterSelect.SlowerFlashingForSelect.fRed, CharacterSelect.SlowerFlashingForSelect.fBlue, CharacterSelect.SlowerFlashingForSelect.fGreen));
			} 
			else 
			{
				this.Draw (pointspritebatch, SpriteSheet, vLocation + Offset, new Vector2 (-scale, scale), 0, true, DrawRect, CharacterSelect.SlowerFlashingForSelect.fAlpha, new Color(CharacterSelect.SlowerFlashingForSelect.fRed, CharacterSelect.SlowerFlashingForSelect.fBlue, CharacterSelect.SlowerFlashingForSelect.fGreen));
			}
		}
	}
}
