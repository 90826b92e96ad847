/*
 * Owns the small animated hint button shown over the character select screen, and the hint checker
 * whose entries the full-screen overlay pages through. Setup builds the hint list first and then
 * uses it to decide whether the button slides in or stays parked off screen and inactive. Each
 * update may push the button away when the select screen leaves level select, and a tap on the
 * settled button switches the overlay mode to AutoHintSetUp. The entry methods only forward to the
 * checker, passing along a page index that the caller keeps.
 */
#region Using Statements
using System;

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
	class AutoHintManager
	{
		static float offscreenlocation = -200;
		AutoHint_Button autohintbtn;

		public HintChecker hintchecker;
		LerpHandler_Float lerper;

		bool Exiting_ToShowPowerHint;

		public int NumberOfEntries;
		public int NumberOfMajorEntries;


		

		public void SetUpAutoHintManager(Player localplayer, SpriteFont GameFont, bool IncludeAllCharacters )
		{
			NumberOfMajorEntries = 0;
			NumberOfEntries = 0;
			this.autohintbtn = new AutoHint_Button();

			this.hintchecker = new HintChecker();
			this.hintchecker.SetUpNewHintList(localplayer, IncludeAllCharacters);
			this.Exiting_ToShowPowerHint = false;

			this.autohintbtn.SetUpAutoHintButton(localplayer);
			this.autohintbtn.scale = 4;
			this.autohintbtn.vLocation = new Vector2(115, 455);

			// Only a major upgrade earns the button, which then slides from -200 to 0. Otherwise
			// the start and target are both -200 and the button is deactivated, so it stays off
			// screen and ignores taps.
			if (hintchecker.HasSOmetingMajorToUpgrade)
			{
				lerper = new LerpHandler_Float();
				this.lerper.SetLerp(true, 0, offscreenlocation, 1);
				NumberOfMajorEntries = hintchecker.NumberofMajorEntries;

			}
			else
			{
				lerper = new LerpHandler_Float();
				this.lerper.SetLerp(true, offscreenlocation, offscreenlocation, 2);
				this.autohintbtn.bActive = false;
			}

			
		}

		public void Cancel()
		{

		}

		public void UpdateAutoHintManager(float DeltaTime, Vector2[] MultiTouchTapArray)
		{
			// Outside level select the button is sent off screen once; the TargetValue test keeps
			// the lerp from being restarted every frame.
			if (CharacterSelect.characterSelectScreenMode != CharacterSlectScreenMode.LevelSelect)
			{
				if (this.lerper.TargetValue != offscreenlocation)
				{

					this.lerper.SetLerp(false, offscreenlocation,offscreenlocation, 2);
				}
			}
			this.lerper.UpdateLerpHandler(DeltaTime);

			// The button's hit area moves with the lerp offset, so taps are tested where the
			// button is currently drawn.
			bool ButtonPressed = this.autohintbtn.UpdateAUtoHintButton(DeltaTime, MultiTouchTapArray, new Vector2(this.lerper.Value, 0));

			// A tap counts only while the button is heading on screen and is within 50 of 0. A tap
			// during the slide-in (say at -120) or during the slide-out is therefore ignored.
			if (ButtonPressed && !Exiting_ToShowPowerHint && lerper.TargetValue == 0 && Math.Abs(lerper.Value) < 50)
			{
				// The hint screen reads this mode on its next update and starts its exit sequence
				// from it.
				Game1.overlaymode = OverlayMode.AutoHintSetUp;
				lerper.SetLerp(false, offscreenlocation, 0, 4);
				Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
				
			}
		}
		public void DrawAutoHintManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet)
		{
			this.autohintbtn.DrawAutoHintButton(pointspritebatch, SpriteSheet, new Vector2(this.lerper.Value, 0));
		}

		/// <summary>
		/// Needs SetUpAutoHintManager first, because that is where the hint checker is created.
		/// </summary>
		public void SetUpEntryView()
		{
			this.hintchecker.SetUpForOverlayView();
		}

		public int UpdateHintEntry(float DeltaTime, int Index, Vector2[] MultiTouchTapArray)
		{
			Index = this.hintchecker.UpdateEntry(DeltaTime, Index, MultiTouchTapArray);
			return Index;
		}

		public void DrawAutoHintEntry(int Index, Vector2 Offset, SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D SpriteSheet)
		{
			this.hintchecker.DrawEntry(Index, GameFont, pointspritebatch,SpriteSheet, Offset);
		}
	}
}
