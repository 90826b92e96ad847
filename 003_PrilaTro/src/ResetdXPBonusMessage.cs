/*
 * Shows a refreshed-bonus banner that moves on a lerped Y offset when single-player stamina lives
 * remain, and can be sent back with LerpOffScreen. Set-up must run first: before it, or when no
 * lives remain, update, lerp-off and draw do nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;



namespace PrilaTro
{
	internal class ResetdXPBonusMessage
	{
		private static float OffscreenPosition = -100f;

		private LerpHandler_Float lerper;
		private bool  IsActive;  


		public ResetdXPBonusMessage ()
		{
			IsActive = false;
		}


		public void SetUpAndLerpOnMessage(Hero hero, Player localplayer)
		{
			IsActive = false;

			// The banner activates only with at least one stamina life; otherwise IsActive stays
			// false and no other method in the class acts.
			if (Player.StaminaLifeCount_SinglePlayer > 0)
			{
				IsActive = true;


				lerper = new LerpHandler_Float ();
				lerper.SetLerp (true, 0f, OffscreenPosition, 2f);

			}
		}


		public void LerpOffScreen()
		{
			if (lerper != null && IsActive)
			{
				lerper.SetLerp (false, OffscreenPosition, 0f, 2f);
			}
		}


		public void UpdateXPBonusMessage(float DeltaTime)
		{
			if (lerper != null && IsActive)
			{
				lerper.UpdateLerpHandler (DeltaTime);
			}

		}

		public void DrawLerperBonusMessage(SpriteBatch pointspritebatch, SpriteFont GameFont)
		{
			if (Game1.Feature_PVP_Stamina_Dasabled)
				return;


			if (lerper != null && IsActive)
			{
				// Alpha is 1 - fRed*0.5 from a shared flashing object, so fRed 1 gives 0.5 and
				// fRed 0 gives 1. Y is 30 plus the lerp value, so at OffscreenPosition it is 30 -
				// 100 = -70.
				TextFunctions.DrawJustifiedText (AllGameText.PlayerLevelUp_RefreshedBonus, 4f, new Vector2 ((Game1.ReferenceScreenRes.X * 0.5f), (30f + lerper.Value)), 
					Color.White, 1f - (CharacterSelect.FastFlashingForSelect.fRed * 0.5f), GameFont, pointspritebatch );
			}

		}

	}


}
