/*
 * Animates a sprite by stepping a frame index over time and pointing the inherited DrawRect at
 * that frame. SetUpAnimation must run first: it turns animation on, picks the start frame and
 * frame duration, and sets the first rectangle. UpdateAnimation is then called each tick with
 * elapsed time. Each time the accumulated time passes the frame duration, it advances one frame,
 * then wraps, bounces or holds that frame. Frames come from a horizontal strip beside a root
 * rectangle or from a copied custom rectangle list.
 */
using System;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
	public class AnimatedGameObject : GameObject
	{
		#region animation fields
		public float AnimationFrameRate;
		float CurrentAnimationFrameTime;
		int MaxFrames;
		public int Frame;
		Rectangle OriginalAnimationRootRectangle;
		public bool PingPong;
		int FrameIncrementor;
		bool UseCustomRectangleList;
		Rectangle[] AnimationRectangleList;
		public bool PlayOnlyOnce;
		public bool IsAnimated;
		#endregion

		public void SetUpAnimation (Rectangle RootAnimationRectangle, int FramesInAnimation, bool StartOnRandomFrame,  float FrameRateMin_deltaTime, float FrameRateMax_DeltaTime, Random Rnd)
		{
			IsAnimated = true;

			PingPong = false;
			FrameIncrementor = 1;

			OriginalAnimationRootRectangle = RootAnimationRectangle;
			MaxFrames = FramesInAnimation;

			if(StartOnRandomFrame)
			{
				Frame = Rnd.Next(0, MaxFrames);
			}
			else
			{
				Frame = 0;
			}

			if(FrameRateMin_deltaTime!=FrameRateMax_DeltaTime)
			{
				// Min and max are turned into hundredths so Random.Next can pick between them; its
				// upper bound is exclusive, so 0.1 and 0.2 give 10 to 19, that is 0.10 to 0.19
				// seconds.
				int MapMinAnimationRateToInt = (int) (FrameRateMin_deltaTime * 100);
				int MapMaxAnimationRateToInt = (int) (FrameRateMax_DeltaTime * 100);

				AnimationFrameRate = Rnd.Next(MapMinAnimationRateToInt, MapMaxAnimationRateToInt);
				AnimationFrameRate *= 0.01f;
			}
			else
			{
				AnimationFrameRate = FrameRateMin_deltaTime;
			}

			SetAnimationDrawRectangle ();
		}

		public void SetPingPong()
		{
			PingPong = true;
		}

		public void SetToUseCustomRectangles(Rectangle[] frames)
		{
			UseCustomRectangleList = true;
			AnimationRectangleList = new Rectangle[frames.Length];

			for(int i = 0; i<AnimationRectangleList.Length; i++)
			{
				AnimationRectangleList [i] = frames [i];
			}
		}

		public void UpdateAnimation (float DeltaTime)
		{
			if(IsAnimated)
			{
				CurrentAnimationFrameTime += DeltaTime;

				if (CurrentAnimationFrameTime > AnimationFrameRate) 
				{
					Frame += FrameIncrementor;

					if(PingPong)
					{
						if(Frame> MaxFrames)
						{
							Frame -= 2;
							FrameIncrementor = -1;
						}
						else if(Frame<0)
						{
							if(PlayOnlyOnce)
							{
								Frame = 0;
							}
							else
							{
								Frame = 1;
								FrameIncrementor = 1;
							}
						}
					}
					else if (Frame >= MaxFrames) 
					{
						// With PlayOnlyOnce the frame rests at MaxFrames - 1, the last of the
						// MaxFrames frames.
						if (PlayOnlyOnce) {
							Frame = MaxFrames - 1;
						} else {
							Frame = 0;
						}
					}

					SetAnimationDrawRectangle ();

					// Leftover time carries into the next frame, but if one long tick left more
					// than a whole frame's duration the excess is dropped, so at most one frame
					// advances per call: duration 0.1 with 0.25 accumulated leaves 0.15, which is
					// reset to 0.
					CurrentAnimationFrameTime -= AnimationFrameRate;

					if (CurrentAnimationFrameTime > AnimationFrameRate) {
						CurrentAnimationFrameTime = 0;
					}
				}
			}
		}

		public void SetAnimationDrawRectangle()
		{
			if(UseCustomRectangleList)
			{			
				this.DrawRect = AnimationRectangleList [Frame];

				SetDrawOriginToCentre();
			}
			else
			{
				// Strip layout: frame n sits n widths right of the root, so a root at left 10 with
				// width 16 puts frame 3 at left 58.
				DrawRect = new Rectangle (OriginalAnimationRootRectangle.Left + (Frame * OriginalAnimationRootRectangle.Width), OriginalAnimationRootRectangle.Top, OriginalAnimationRootRectangle.Width, OriginalAnimationRootRectangle.Height);
			}
		}
	}
}
