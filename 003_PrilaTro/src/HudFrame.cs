/*
 * Draws a 512-by-100 HUD frame from the HUD sheet at double scale, anchored by its bottom-right
 * corner, with alpha changes made through SetOffSCreen and SetOnScreen and advanced by
 * UpdateHudFrame.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
	internal class HudFrame:GameObject
	{
		public HudFrame ()
		{
			DrawtoRectangle = true;
			DrawRect = new Rectangle(0,0,512,100);
			// With the origin at the bottom-right corner, placing the frame at ReferenceScreenRes
			// puts that corner on that point.
			DrawOrigin = new Vector2((float)DrawRect.Width ,(float)DrawRect.Height );

			vLocation = Game1.ReferenceScreenRes;
			scale = 2f;
			SetAllColours(0.8f,0.8f, 0.8f);

		}

		public void SetOffSCreen()
		{
			SetAlpha(true, 0.5f, 1f, 0f);
		}

		public void SetOnScreen()
		{
			// Mirrors SetOffSCreen with the last two SetAlpha arguments swapped.
			SetAlpha(true, 0.5f, 0f, 1f);
		}

		public void UpdateHudFrame(float DeltaTime)
		{
			UpdateColours(DeltaTime);
		}


		public void DrawHUDFrame(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset)
		{
			Draw(pointspritebatch,HUDSheet,vLocation + Offset,new Vector2(scale,scale), 0, true, DrawRect, fAlpha, GetColour());
		}
	}
}
