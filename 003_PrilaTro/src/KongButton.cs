/*
 * A tappable HUD button that is neither drawn nor selectable while
 * Game1.feature_KongButtonDisabled is set. A hit needs three things: a tap on the offset sprite,
 * the overworld town view being off, and the static canPress being true. Every constructor call
 * resets canPress to true. The confirm sound plays before true is returned.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro
{
	class KongButton : GameObject
	{
		public static bool canPress;
		public KongButton()
		{
			DrawRect = new Rectangle(987, 992, 32, 32);
			vLocation = new Vector2(930, 690);
			SetDrawOriginToCentre();
			scale = 3f;
			SetAlpha(false, 1f, 0f, 1f);
			canPress = true;
		}

		public bool CheckButtonSelected(Vector2[] MultiTouchTapArray, bool isSignIn, Vector2 _offset)
		{
			var flag = false;
			if (!Game1.feature_KongButtonDisabled) {
				for (int index = 0; index < MultiTouchTapArray.Length; index++) {
					if (MultiTouchTapArray [index].X >= 0) {
						flag = MathStuff.CheckPointCollision (true, vLocation + _offset, scale, DrawRect.Width, DrawRect.Height, MultiTouchTapArray [index]);
						// The town view cancels any hit, so the button cannot be pressed while it
						// is showing.
						if (WorldMap.ViewingOverWorldTown)
							flag = false;
						if (flag && canPress) {
							// let sound know of confirmation
							Game1.PlaySpecificSoundEffect (SoundEffectType.MenuBtn_MicroConfirm);
							return true;
						}
					}
				}
			}
			return false;
		}

		public bool UpdateKongButton(float DeltaTime)
		{
			return false;
		}

		public void DrawKongButton(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset)
		{
			if (!Game1.feature_KongButtonDisabled)
				Draw (pointspritebatch, HUDSheet, vLocation + Offset, scale, 0f, true);
		}
	}
}
