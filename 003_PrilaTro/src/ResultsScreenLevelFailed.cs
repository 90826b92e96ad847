/*
 * Shows the quest-failed text block and tells the caller when it may move on. Set-up resets the
 * timer and creates the lerp whose value shifts every line vertically. The update returns true
 * once more than 1 of accumulated DeltaTime has passed, whatever the lerp's progress.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.PVP_Mode;



namespace PrilaTro
{
	internal class ResultsScreenLevelFailed
	{
		LerpHandler_Float lerper;

		float ScreenTimer;

		bool Exiting;


		public void SetUpLevelFailedViewer(Hero hero)
		{
			ScreenTimer = 0f;

			lerper = new LerpHandler_Float ();
			// The lerp is given 0, -700 and a duration of 1, the same span after which the update
			// reports completion.
			lerper.SetLerp (true, 0f, -700f, 1f);

			Exiting = false;
		}


		public bool UpdateLevelFailedViewer(float DeltaTime)
		{
			ScreenTimer += DeltaTime;



			bool FinishScreenEvent = false;

			lerper.UpdateLerpHandler (DeltaTime);

			if (ScreenTimer > 1f)
			{
				FinishScreenEvent = true;
			}



			return FinishScreenEvent;
		}


		public void DrawLevelFailedViewer(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
		{

			TextFunctions.DrawJustifiedText (AllGameText.LevelFailed_QuestFailed, 7f, new Vector2 (Game1.ReferenceScreenRes.X * 0.5f, 250f + lerper.Value), Color.Orange, 1f, GameFont, pointspritebatch);

			// The lines about nothing collected and a zero XP bonus are left out while
			// RiskyTowerActive, and the replay hint is left out in PVP; all lines share the lerp
			// offset.
			if(!Game1.RiskyTowerActive)
			{
				TextFunctions.DrawJustifiedText (AllGameText.LevelFailed_NothingCollected, 3f, new Vector2 (Game1.ReferenceScreenRes.X * 0.5f, 290f + lerper.Value), Color.Orange, 1f, GameFont, pointspritebatch);
				TextFunctions.DrawJustifiedText (AllGameText.LevelFailed_ZeroXPBonus, 3f,  new Vector2 (Game1.ReferenceScreenRes.X * 0.5f, 320f + lerper.Value), Color.Orange, 1f, GameFont, pointspritebatch);
			}

			if(!Game1.PVP_Active)
			{
                TextFunctions.DrawJustifiedText (AllGameText.LevelFailed_ReplayQuest, 4.5f, new Vector2 (Game1.ReferenceScreenRes.X * 0.5f, 370f + lerper.Value), Color.Orange, 1f, GameFont, pointspritebatch);
			}
		}

	}
}
