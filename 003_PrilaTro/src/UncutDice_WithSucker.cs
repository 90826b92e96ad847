/*
 * Animates one uncut die that drops beside a dice machine, bounces to rest, and is later pulled
 * upward into a sucker sprite. Its position is an offset from the machine, scaled by the machine's
 * scale, so it moves with the machine. DropNewSuckerDice chooses the landing point, and SuckUp
 * raises the target and starts the sucker's float lerp. Once the die rises above the sucker's Y it
 * is hidden, the lerp is reset, and Active goes false when the lerp value reads 0. Active starts
 * false and is only cleared here, so the owner must set it for anything to be drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
	internal class UncutDice_WithSucker
	{
		public UncutDice_WithSucker()
		{
			Active = false;

			uncutdice = new UncutDice ();
			uncutdice.SetUpUncutDice ();
			uncutdice.scale = 2f * Game1.ScreenRationReductionMultiplier.Y;
			// Next(0, 650) scaled by 0.01 gives a starting rotation between 0.00 and 6.49.
			uncutdice.Rotation = (float)Game1.Rnd.Next (0, 650);

			uncutdice.Rotation *= 0.01f;

			DiceSucker = new GameObject ();
			DiceSucker.DrawRect = new Rectangle (142, 306, 20, 23);
			DiceSucker.SetDrawOriginToCentre ();
			// The origin is moved to the bottom centre of the sucker rect, so the sprite hangs
			// from the Y it is drawn at.
			DiceSucker.DrawOrigin.Y = DiceSucker.DrawRect.Height;

			floatLerp = new LerpHandler_Float ();

		}
		public void DropNewSuckerDice(Vector2 DiceMachineLocation, float DiceMachineScale)
		{
			DiceSucker.scale = DiceMachineScale;
			DiceSuckedInsideSucker = false;

			int DiceWidth = uncutdice.DrawRect.Width;

			Suck = false;
			float XLowerRange = -16f ;
			float XUpperRange = 6f ;

			// The die starts 85 units above the machine, at a random X from -16 to 5.
			OffsetFromDiceMachineForThisDice = new Vector2 ((float)Game1.Rnd.Next ((int)XLowerRange, (int)XUpperRange), -85f );

			// The landing Y is -38, -37 or -36 before it is scaled by the screen ratio.
			YTarget = Game1.Rnd.Next (-38, -35);
			YTarget *= Game1.ScreenRatioUpwardsMultiplier.Y;



			// MaxY keeps the landing height, so the clamp at the end of each update stops the die
			// from sinking below where it lands.
			MaxY = YTarget;

		}


		public void SuckUp()
		{

			// Raising the target to -100 makes the update's upward branch accelerate the die
			// toward it, where it stops with zero speed.
			YTarget = -100f;
			Suck = true;
			floatLerp.SetLerp (false, Game1.Rnd.Next (120, 180), 0, 2f);

		}
		public void UpdateSuckerDice(float DeltaTime,Vector2 DiceMachinePosition, float DiceMachineScale)
		{
			uncutdice.UpdateUncutDice (DeltaTime);
			floatLerp.UpdateLerpHandler (DeltaTime);

			// The die counts as gone only after it has entered the sucker and the reset float lerp
			// reads exactly 0.
			if (Suck && DiceSuckedInsideSucker) {
				if (floatLerp.Value == 0f) {
					Active = false;
				}
			}

			if (OffsetFromDiceMachineForThisDice.Y != YTarget) {
				// A smaller Y is higher up, so this branch is the fall: the speed grows by 190 per
				// second each frame.
				if (OffsetFromDiceMachineForThisDice.Y < YTarget) {
					Speed += Acceleration * DeltaTime;
					OffsetFromDiceMachineForThisDice.Y += Speed * DeltaTime;

					if (OffsetFromDiceMachineForThisDice.Y > YTarget) {
						OffsetFromDiceMachineForThisDice.Y = YTarget;

						// A landing faster than 20 bounces back up at half speed and plays a
						// sound; for example, 60 becomes -30, and the next frames slow it and let
						// it fall again until a landing at 20 or less stops it.
						if (Speed > 20f) {
							Speed = -Speed * 0.5f;
							OffsetFromDiceMachineForThisDice.Y += Speed * DeltaTime;
							Game1.PlaySpecificSoundEffect (SoundEffectType.CoinBounce);

						} else {
							Speed = 0f;
						}

					}


				} else if (OffsetFromDiceMachineForThisDice.Y > YTarget) {

					// Used when the target is above the die, as after SuckUp: the speed becomes
					// more negative, and the die snaps to the target when it passes it.
					Speed = Speed - (Acceleration * DeltaTime);
					OffsetFromDiceMachineForThisDice.Y += Speed * DeltaTime;

					if (OffsetFromDiceMachineForThisDice.Y < YTarget) {

						OffsetFromDiceMachineForThisDice.Y = YTarget;
						Speed = 0f;

					}

				}
			}
			if (Suck) {
				// The die is inside once its bottom edge, its scaled screen Y plus its scaled
				// height, is above the sucker's current Y from floatLerp.
				if (((DiceMachinePosition + OffsetFromDiceMachineForThisDice * DiceMachineScale).Y + (float)uncutdice.DrawRect.Height * uncutdice.scale < floatLerp.Value) && DiceSuckedInsideSucker == false )  {
					DiceSuckedInsideSucker = true;
					floatLerp.SetLerp (false, 0f, 0f, 2f);
				}
			}

			// Applied after all movement, so a bounce or overshoot in the same frame can never
			// leave the die below its landing height.
			if (OffsetFromDiceMachineForThisDice.Y > MaxY) {
				OffsetFromDiceMachineForThisDice.Y = MaxY;
			}

		}

		private static float Acceleration = 190f ;

		private UncutDice uncutdice;

		private GameObject DiceSucker;

		private float YTarget ;
		private float Speed ;

		private Vector2 OffsetFromDiceMachineForThisDice ;

		private LerpHandler_Float floatLerp ;

		public bool Suck ;

		private bool DiceSuckedInsideSucker = false;
		public bool Active ;

		private float MaxY ;

		public void DrawSuckerDice(SpriteBatch pointspritebatch,Vector2 DiceMachinePosition, Texture2D SpriteSheet, float DiceMachineScale, Texture2D DungeonTiles)
		{
			if (Active) {
				Vector2 finaldrawLocation = DiceMachinePosition + OffsetFromDiceMachineForThisDice * DiceMachineScale;

				// After the die is sucked in, only the sucker is drawn, at the die's X and at the
				// lerped Y.
				if (!DiceSuckedInsideSucker) {
					uncutdice.DrawUncutDice (pointspritebatch, finaldrawLocation, SpriteSheet, false);
				}

				DiceSucker.Draw (pointspritebatch, DungeonTiles, new Vector2 (finaldrawLocation.X, floatLerp.Value), DiceSucker.scale, 0f, true);
			}
		}
	}
}
