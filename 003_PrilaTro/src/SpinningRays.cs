/*
 * A light-ray sprite, centred on its origin and drawn at scale 20, that keeps turning at a random
 * speed from a random start angle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
	internal class SpinningRays : GameObject
	{
		private float RotationSpeed;


		public SpinningRays ()
		{
			DrawRect = DiceShard.LightRays01;
			SetDrawOriginToCentre ();
			scale = 20;

			// Next(1000, 1500) * 0.001 gives a speed from 1.0 up to 1.499 per unit of DeltaTime.
			RotationSpeed = Game1.Rnd.Next (1000, 1500);

			RotationSpeed *= 0.001f;


			// Starting rotation from 0 to 2.99, from Next(0, 300) * 0.01.
			Rotation = Game1.Rnd.Next (0, 300);
			Rotation *= 0.01f;
		}


		public void UpdateSpinningRay(float DeltaTime)
		{
			Rotation += DeltaTime * RotationSpeed;
		}

		public void DrawSpinningRay(SpriteBatch pointspritebatch, Texture2D SpriteSHeet, Vector2 Offset)
		{
			// Offset is added only when drawing; vLocation itself is left unchanged.
			Draw (pointspritebatch, SpriteSHeet, (vLocation + Offset), scale, Rotation, true);
		}
	}
}
