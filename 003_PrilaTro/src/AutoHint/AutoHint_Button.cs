/*
 * Animates a small sprite that repeatedly lifts, strains and lowers, and reports taps on it. The
 * update advances a frame timer and hands each step to AddFrame, which picks the next frame and
 * moves DrawRect along one sprite sheet row; it then hit-tests the tap points against the slightly
 * enlarged sprite. Both update and draw do nothing in the RiskyTower area.
 * DrawZangiefOnly_andDoNotCheckButton keeps the animation running but skips both the tap test and
 * the frame drawn behind the sprite.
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
	class AutoHint_Button : GameObject
	{
		float AnimationFrameRate = 0.2f;
		int AnimationFrame;
		float FrameTimer;
		int FrameCycler;
		int StrainCount;
		bool AnimationLifting;
		bool Exiting_ToShowPowerHint;
		public bool DoNotDrawFrame;
		public bool DrawZangiefOnly_andDoNotCheckButton;
		public void SetUpAutoHintButton(Player localplayer)
		{
			this.DrawZangiefOnly_andDoNotCheckButton = false;
			this.AnimationLifting = true;
			bActive = true;
			// This is frame 0. AddFrame moves X by 33 per frame, so the frames are 32 pixels wide
			// with a 1 pixel gap between them.
			DrawRect = new Rectangle(300, 951, 32, 16);


			this.SetDrawOriginToCentre();

			scale = 4;
			this.SetDrawOriginToCentre();
			scale = Game1.PixelScale;
			this.DoNotDrawFrame = false;

			

		}
		public bool UpdateAUtoHintButton(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 Offset)
		{
			bool PressButton = false;
			#region Tap

			if (WorldMap.ActiveAreainWorldMap != WorldMapZone.RiskyTower)
			{

				if (bActive || this.DrawZangiefOnly_andDoNotCheckButton)
				{
					FrameTimer += DeltaTime;
					if (FrameTimer > AnimationFrameRate)
					{
						AddFrame();
						FrameTimer -= AnimationFrameRate;
						// After a long frame time the timer is reset instead of catching up, so at
						// most one frame advances per update; with DeltaTime 0.5 the timer goes
						// 0.5, then 0.3, then 0.
						if (FrameTimer > AnimationFrameRate)
						{
							FrameTimer = 0;
						}
					}

					if (!Exiting_ToShowPowerHint && !this.DrawZangiefOnly_andDoNotCheckButton)
					{
						for (int t = 0; t < MultiTouchTapArray.Length; t++)
						{
							// PressButton stops further hits once one tap has landed, and the
							// rectangle is widened by 2 source pixels to make the target easier to
							// hit.
							if (!PressButton && MathStuff.CheckPointCollision(true, vLocation + Offset, scale, DrawRect.Width + 2, DrawRect.Height + 2, MultiTouchTapArray[t]))
							{
								PressButton = true;
								// The tap is consumed by moving the first array entry far off
								// screen. The array belongs to the caller, so later hit tests in
								// the same frame see the moved point.
								MultiTouchTapArray[0] = new Vector2(-1000f, -1000f);

							}
						}
					}

				}
			}
			#endregion
			return PressButton;
		}

		/// <summary>
		/// Lifting steps 0, 1, 2, 3. While StrainCount is above 0 the frame swaps between 3 and 4,
		/// spending one count on each return to 3. At 3 with no count left it drops to 2, lowers
		/// through 1 and 0, and stepping below 0 restarts lifting at 1 with a fresh count. With
		/// StrainCount 1 the frames run 3, 4, 3, 2, 1, 0, 1.
		/// </summary>
		private void AddFrame()
		{
			int MaxLift = 3;
			if (AnimationLifting)
			{
				if (AnimationFrame == MaxLift && StrainCount > 0)
				{
					//lifted
					AnimationFrame = (MaxLift+1);
				}
				else if (AnimationFrame == 4 && StrainCount > 0)
				{
					AnimationFrame = MaxLift;
					StrainCount--;
				}
				else if (AnimationFrame >= MaxLift)
				{
					AnimationFrame = MaxLift - 1;
					AnimationLifting = false;
				}
				else
				{
					AnimationFrame++;
				}
			}
			else
			{
				AnimationFrame--;
				if (AnimationFrame < 0)
				{
					AnimationFrame = 1;
					// The range 0 to 6 is taken, and 5 and 6 fold to 0, so the next lift has
					// between 0 and 4 strains.
					StrainCount = Game1.Rnd.Next(0, 7);
					if (StrainCount > 4)
					{
						StrainCount = 0;
					}
					AnimationLifting = true;
				}

			}

			// Frame 4, for example, reads the source rectangle at X 432.
			DrawRect = new Rectangle(300 + (33 * AnimationFrame), 951, 32, 16);


		}

		public void DrawAutoHintButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset)
		{
			if (WorldMap.ActiveAreainWorldMap != WorldMapZone.RiskyTower)
			{
				if (!this.DoNotDrawFrame && !this.DrawZangiefOnly_andDoNotCheckButton)
				{
					// Two filled white-pixel rectangles, 4 and 2 source pixels larger than the
					// sprite, leave a one-pixel light blue border around a dark fill once scaled.
					Draw(pointspritebatch, SpriteSheet, vLocation + Offset, new Vector2((DrawRect.Width + 4) * scale, (DrawRect.Height + 4) * scale), 0, true, Game1.WhitePixelRect, 1, new Color(0, 198, 255), new Vector2(0.5f, 0.5f));
					Draw(pointspritebatch, SpriteSheet, vLocation + Offset, new Vector2((DrawRect.Width + 2) * scale, (DrawRect.Height + 2) * scale), 0, true, Game1.WhitePixelRect, 1, new Color(59, 86, 125), new Vector2(0.5f, 0.5f));
				}
				Draw(pointspritebatch, SpriteSheet, vLocation + Offset, scale * Game1.ScreenRationReductionMultiplier.Y, 0, true);
			}
		}

	}
}
