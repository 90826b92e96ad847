/*
 * Draws the sprite at its location plus an offset, scaled by ScaleMod, and optionally a tinted
 * overlay region from the same sheet.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using PrilaTro.Managers;

namespace PrilaTro
{
	class Portrait : GameObject
	{
		public Rectangle OverlayRect;
		public bool DrawOverlay;
		public Vector3 SecondaryColour;

		public void DrawPortrait(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, float ScaleMod)
		{
			Draw(pointspritebatch, SpriteSheet, vLocation + Offset, scale * ScaleMod, 0, true);


			// The overlay reuses the base position and scale, so it stays aligned with the sprite.
			if(DrawOverlay)
				Draw(pointspritebatch, SpriteSheet, vLocation + Offset, scale * ScaleMod, 0, true, OverlayRect, fAlpha, new Color(SecondaryColour.X, SecondaryColour.Y, SecondaryColour.Z));
		}
	}
}
