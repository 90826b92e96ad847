/*
 * Runs a looping finger-swipe demo sprite for a menu tutorial through four states: wait to
 * restart, fade up, move, and fade out. UpdateMenuTutorialFingerSwipeExample checks each frame
 * whether the current state is finished, and SkipToNextPhase advances the state and starts its
 * fade or lerp. The draw method offsets the sprite by the lerp value, either horizontally or, for
 * the map-scroll step, vertically.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
	class MenuTutorialFingerSwipeExample: GameObject
	{
		/// <summary>
		/// Chooses which of the two mirrored lerp ranges (-300 to 300, or 300 to -300) each move
		/// uses.
		/// </summary>
		bool SwipingLeft;
		LerpHandler_Float lerper;

		/// <summary>
		/// Counted down only in WaitingToRestart, and the phase advances once it is no longer
		/// positive.
		/// </summary>
		float Timer;
		DemoState demostate;

		/// <summary>
		/// When set, the lerp offset goes on the Y axis at half size with its sign flipped, instead
		/// of on the X axis.
		/// </summary>
		bool VerticalDraggingForMapScroll;

		public MenuTutorialFingerSwipeExample(bool SwipeLeft)
		{
			SwipingLeft = SwipeLeft;
			DrawRect = new Rectangle(305, 35, 16, 25);
			SetDrawOriginToCentre();

			scale = 8;
			SetAlpha(false, 0, 0, 0);

			// Starting in WaitingToFadeOut and skipping once puts the demo in WaitingToRestart
			// without building a lerp or starting a fade.
			demostate = DemoState.WaitingToFadeOut;
			SkipToNextPhase();


			// Placed at the centre of the reference screen, 60 units below the middle.
			vLocation = Game1.ReferenceScreenRes * 0.5f;
			vLocation.Y += 60;
			// Set after the skip, so the first cycle waits one second before the fade-up begins.
			Timer = 1.0f;


			// For the scroll-to-house step, the finger drags vertically at x = 150.
			if (Game1.tutorialmode == ActiveTutorialMode.Menu_RevealEcoHouse02_ScrollToHouse)
			{
				VerticalDraggingForMapScroll = true;
				vLocation.X = 150;
			}
		}

		public void UpdateMenuTutorialFingerSwipeExample(float DeltaTime)
		{
			UpdateColours(DeltaTime);


			switch (demostate)
			{
				case DemoState.WaitingToRestart:
					// wait
					if (Timer > 0)
					{
						Timer -= DeltaTime;
					}
					else
					{
						SkipToNextPhase();
					}

					break;
				case DemoState.WaitingToFadeUpAndStartToMove:
					// Waits until UpdateColours brings fAlpha to the target set by
					// SkipToNextPhase.
					if (fAlpha == fTargetAlpha)
					{
						SkipToNextPhase();
					}
					break;
				case DemoState.Moving:
					// lerper is non-null here because it is created in the WaitingToRestart
					// transition before Moving can be reached.
					lerper.UpdateLerpHandler(DeltaTime);
					if (lerper.Value == lerper.TargetValue)
					{
						SkipToNextPhase();
					}

					break;
				case DemoState.WaitingToFadeOut:
					if (fAlpha == fTargetAlpha)
					{
						SkipToNextPhase();
					}
					break;
				default:

					break;
			}


		}



		public void SkipToNextPhase()
		{
			switch (demostate)
			{
				case DemoState.WaitingToRestart:
					// Each restart builds a new lerper over 600 units, with 1.5 passed as the last
					// argument, and starts the fade-up.
					if (SwipingLeft == true)
					{
						lerper = new LerpHandler_Float();
						lerper.SetLerp(true, -300, 300, 1.5f);
					}
					else
					{
						lerper = new LerpHandler_Float();
						lerper.SetLerp(true, 300, -300, 1.5f);
					}
					SetAlpha(false, 0.3f, 0, 1);
					demostate = DemoState.WaitingToFadeUpAndStartToMove;
					break;
				case DemoState.WaitingToFadeUpAndStartToMove:
					demostate = DemoState.Moving;
					break;
				case DemoState.Moving:
					demostate = DemoState.WaitingToFadeOut;
					// Starts the fade back out once the move has reached its target value.
					SetAlpha(false, 0.3f, 1, 0);
					break;
				case DemoState.WaitingToFadeOut:
					demostate = DemoState.WaitingToRestart;
					break;
				default:
					break;
			}
		}

		public void DrawMenuTutorialFingerSwipeExample(SpriteBatch pointspritebatch, Texture2D SpriteSheet)
		{
			// Nothing is drawn until the first restart transition has created lerper.
			if (lerper != null)
			{
				if (VerticalDraggingForMapScroll == true)
				{
					// A lerp value of 300 gives an offset of (0, -150), and -300 gives (0, 150).
					Draw(pointspritebatch, SpriteSheet, vLocation + new Vector2(0, lerper.Value * -0.5f), scale, 0);
				}
				else
				{
					Draw(pointspritebatch, SpriteSheet, vLocation + new Vector2(lerper.Value, 0), scale, 0);
				}

			}


		}
	}
}
