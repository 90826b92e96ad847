/*
 * Draws four 3-by-3 corner markers that frame a character, either in the world or on a menu. The
 * constructor makes each corner its own GameObject with its own sprite region and an origin at its
 * outer corner, so each sprite sits inside the box it marks. UpdateHighlightQuad places the
 * corners around a character in world space from its width, head height and flight height, and
 * SetUpHighlightQuadForMenu places them as a square around the origin. DrawHighlightQuad draws
 * whichever placement was set last, in menu or world mode.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
	//four small rectangles off which to set offsets 
	[Serializable]
	public class HighlightQuad  
	{
		GameObject TopLeft, TopRight, BottomLeft, BottomRight;
		public HighlightQuad()
		{
			setdefaults(ref TopLeft);

			setdefaults(ref TopRight);
			TopRight.DrawRect = new Rectangle(184, 6, 3, 3);
			TopRight.DrawOrigin = new Vector2(3,0);		

			setdefaults(ref BottomLeft);
			BottomLeft.DrawRect = new Rectangle(182, 8, 3, 3);
			BottomLeft.DrawOrigin = new Vector2(0,3);		

			setdefaults(ref BottomRight);
			BottomRight.DrawRect = new Rectangle(184, 8, 3, 3);
			BottomRight.DrawOrigin = new Vector2(3,3);
		}

		/// <summary>
		/// Takes the field by ref so the new GameObject lands in the caller's field; the top-left
		/// region and zero origin set here are overridden by the constructor for the other three
		/// corners.
		/// </summary>
		void setdefaults(ref GameObject go)
		{
			go = new GameObject();
			go.DrawtoRectangle = true;
			go.SetAlpha(false, 0f, 0.8f, 0.8f);
			go.DrawRect = new Rectangle(182, 6, 3, 3);
			go.scale = (4f);
			go.DrawOrigin = new Vector2(0,0);		
		}

		public void UpdateHighlightQuad(float DeltaTime, float CharacterScale, Vector2 Location, Rectangle drawrectan, int HeadHeight, int MonsterWidth, int MonsterFlightHeight)
		{
			// Half the box width, padded by 4, e.g. MonsterWidth 11 at scale 2 gives 15.
			float XOffsetSyUsingWidth = (MonsterWidth + 4) *0.5f * CharacterScale;

			// Head height plus three PixelScale units, scaled by the screen's upward ratio, sets
			// how far the top corners sit above the bottom ones.
			float YOffsyusingHeadpos = ( HeadHeight* CharacterScale + Game1.PixelScale*3f) *Game1.ScreenRatioUpwardsMultiplier.Y;

			// Bottom corners are lifted by the scaled flight height, so a flying monster's box
			// rises with it.
			float YToeOffset = MonsterFlightHeight * CharacterScale * Game1.ScreenRatioUpwardsMultiplier.Y;

			TopLeft.vLocation = new Vector2(Location.X - XOffsetSyUsingWidth, Location.Y - YToeOffset -YOffsyusingHeadpos );
			TopRight.vLocation = new Vector2(Location.X + XOffsetSyUsingWidth, Location.Y - YToeOffset -YOffsyusingHeadpos );
			BottomLeft.vLocation = new Vector2(Location.X - XOffsetSyUsingWidth, Location.Y - YToeOffset );
			BottomRight.vLocation = new Vector2(Location.X + XOffsetSyUsingWidth, Location.Y -YToeOffset );
		}

		public void SetUpHighlightQuadForMenu(float CharacterScale, Rectangle drawrectan)
		{
			float XOffsetSyUsingWidth = 0.5f * drawrectan.Width;
			// Multiplies by CharacterScale + 0.3, e.g. width 16 at scale 2 gives 18.4; the same
			// value is used on both axes, so the menu box is square whatever the rect height.
			XOffsetSyUsingWidth *= CharacterScale + 0.3f;

			TopLeft.vLocation = new Vector2(-XOffsetSyUsingWidth, -XOffsetSyUsingWidth);
			TopRight.vLocation = new Vector2(XOffsetSyUsingWidth, -XOffsetSyUsingWidth); 
			BottomLeft.vLocation = new Vector2(-XOffsetSyUsingWidth, XOffsetSyUsingWidth); 
			BottomRight.vLocation = new Vector2(XOffsetSyUsingWidth, XOffsetSyUsingWidth);
		}

		public void DrawHighlightQuad(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, bool DrawForMenu, Vector2 XWalkOffset, float AlphaMultiplier)
		{
			if (DrawForMenu)
			{
				// Menu mode adds XWalkOffset, fixes the draw scale at 2 and multiplies each
				// corner's alpha by AlphaMultiplier.
				TopLeft.Draw(pointspritebatchtoplayer, SpriteSheet, TopLeft.vLocation + XWalkOffset, 2, 0, true, TopLeft.DrawRect, TopLeft.fAlpha * AlphaMultiplier, TopLeft.GetColour() );
				TopRight.Draw(pointspritebatchtoplayer, SpriteSheet, TopRight.vLocation + XWalkOffset, 2, 0, true, TopRight.DrawRect, TopRight.fAlpha * AlphaMultiplier, TopRight.GetColour() );
				BottomLeft.Draw(pointspritebatchtoplayer, SpriteSheet, BottomLeft.vLocation + XWalkOffset, 2, 0, true, BottomLeft.DrawRect, BottomLeft.fAlpha * AlphaMultiplier, BottomLeft.GetColour() );
				BottomRight.Draw(pointspritebatchtoplayer, SpriteSheet, BottomRight.vLocation + XWalkOffset, 2, 0, true, BottomRight.DrawRect, BottomRight.fAlpha * AlphaMultiplier, BottomRight.GetColour() );
			}
			else
			{
				// World mode ignores XWalkOffset and AlphaMultiplier; every corner uses
				// TopLeft.scale, which setdefaults sets to 4 for all four.
				TopLeft.WorldOffsetDrawCustomWorldScale(TopLeft.vLocation, Game1.WorldOriginandScale.Z, TopLeft.scale,pointspritebatchtoplayer, SpriteSheet );
				TopRight.WorldOffsetDrawCustomWorldScale(TopRight.vLocation, Game1.WorldOriginandScale.Z, TopLeft.scale,pointspritebatchtoplayer, SpriteSheet );
				BottomLeft.WorldOffsetDrawCustomWorldScale(BottomLeft.vLocation, Game1.WorldOriginandScale.Z, TopLeft.scale,pointspritebatchtoplayer, SpriteSheet );
				BottomRight.WorldOffsetDrawCustomWorldScale(BottomRight.vLocation, Game1.WorldOriginandScale.Z, TopLeft.scale,pointspritebatchtoplayer, SpriteSheet );
			}
		}

		
	}
}
