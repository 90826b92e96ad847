/*
 * Builds and animates the list of rows shown after slot unlocks: real new slots first, then
 * reminders of how close upcoming unlocks are. SetUpNew_DiceslotChecker counts the rows, sizes the
 * per-row arrays to that count and fills them in the same order. UpdatenewDiceUnlockedScreen
 * reveals rows one at a time on a timer and passes taps to the first shortcut button that fires.
 * DrawNewDiceUnlockedScreen draws the header and only the revealed rows. Each row is a
 * NewSlotsUnlockedStringAndPortrait holding its text, scale, shortcut button and the hero to draw.
 * Set-up must run before update or draw, since both index the arrays it creates.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
	internal class NewSlotsAvailableDisplayHandler
	{
		/// <summary>
		/// An upcoming unlock is listed only when its Closest value is strictly between 0 and this;
		/// with 10, gaps 1 to 9 show, while 0 and 10 or more do not.
		/// </summary>
		internal static int BiggestViewableLevelGap = 10;

		/// <summary>
		/// Countdown, in DeltaTime units, to revealing the next row.
		/// </summary>
		private float Timer;
		/// <summary>
		/// Number of rows revealed so far; only rows with an index below it are updated and drawn.
		/// It keeps growing past the row count, which does no harm as it is only compared with
		/// indexes.
		/// </summary>
		private int ItemsActive;

		/// <summary>
		/// Per-row lerps whose Value is passed as the row's Y when drawing.
		/// </summary>
		private LerpHandler_Float[] ScreenOffsets;
		private float[]      TextScales; 

		private NewSlotsUnlockedStringAndPortrait[] slotstrings;

		/// <summary>
		/// Used only for its alpha, which the header text is drawn with.
		/// </summary>
		private GameObject  TextAlpha; 

		/// <summary>
		/// The counting pass uses the same five conditions as the fill pass below, so the arrays
		/// end up exactly full. If the two sets of conditions ever differ, TheIndex runs past the
		/// arrays or leaves null rows that update and draw then dereference. Rows go in a fixed
		/// order: new backup slots, new primary slots, new dice slots, the dice-slot gap, then one
		/// row for the nearer monster-slot gap.
		/// </summary>
		public void SetUpNew_DiceslotChecker(NewDiceSlotsUnlockedScreen newdiceslotsUnlockedScreen, SmartObject hero)
		{
			TextAlpha = new GameObject ();
			TextAlpha.SetAlpha (false, 1.5f, 0f, 1f);


			// Real unlocks use scale 4 and the "levels away" rows use 3; the row object later
			// checks for exactly 4 to pick its alpha cycle.
			float ImportantScale = 4f;
			float FollowUpScale  = 3f;


			int ItemsToShow = 0;

			if (newdiceslotsUnlockedScreen.newBackUpMonsterSLotsUnlocked > 0)
			{
				ItemsToShow++;
			}


			if (newdiceslotsUnlockedScreen.NewPrimaryMonsterSlotsUnlocked > 0)
			{
				ItemsToShow++;
			}


			if (newdiceslotsUnlockedScreen.DiceslotsUnlocked > 0)
			{
				ItemsToShow++;
			}


			if (newdiceslotsUnlockedScreen.ClosestDiceSlotUnlock > 0 && newdiceslotsUnlockedScreen.ClosestDiceSlotUnlock < BiggestViewableLevelGap)
			{
				ItemsToShow++;
			}
				
			// The primary and backup monster-slot gaps share one row, so this adds at most one
			// even when both are in range.
			if (   (newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock > 0 && newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock < BiggestViewableLevelGap)
				|| (newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock > 0 && newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock < BiggestViewableLevelGap)         )
			{
				ItemsToShow++;
			}

			ScreenOffsets = new LerpHandler_Float[ItemsToShow];
			slotstrings = new NewSlotsUnlockedStringAndPortrait[ItemsToShow];
			TextScales = new float[ItemsToShow];

			float SpaceBetwen = 100f;

			// Row 0 starts at half the reference height minus (100 - row count), and each later
			// row sits 100 further down; with 3 rows that gives half height -97, +3 and +103.
			float HeightOnScreen = ((Game1.ReferenceScreenRes.Y * 0.5f)  - (SpaceBetwen - ItemsToShow));


			for (int scr = 0; scr < ItemsToShow; scr++)
			{
				ScreenOffsets [scr] = new LerpHandler_Float ();
				// Each row's lerp is set with its own height, -200 and 0.3; it only advances once
				// the row has been revealed.
				ScreenOffsets [scr].SetLerp (true, HeightOnScreen + (SpaceBetwen * scr) , -200f, 0.3f);


				slotstrings [scr] = new NewSlotsUnlockedStringAndPortrait ();
			}


			// The first row appears after 0.5 of DeltaTime and each later row 0.2 after the
			// previous one (see the update).
			Timer = 0.5f;
			ItemsActive = 0;

			int TheIndex = 0;

			if (newdiceslotsUnlockedScreen.newBackUpMonsterSLotsUnlocked > 0)
			{
				// The singular text is set first. When more than one slot was unlocked, the next
				// call overwrites it with the count in front of the plural text; 3 slots gives "3"
				// followed by NewSlots_NewBackUpSlots.
				slotstrings[TheIndex].SetUpString (AllGameText.NewSlots_NewBackUp, ImportantScale, hero);

				if (newdiceslotsUnlockedScreen.newBackUpMonsterSLotsUnlocked > 1)
				{
					slotstrings[TheIndex].SetUpString (newdiceslotsUnlockedScreen.newBackUpMonsterSLotsUnlocked + AllGameText.NewSlots_NewBackUpSlots, ImportantScale, hero);
				}

				// The button gets a type and the row index; the type matters in the update, where
				// a fired button's type is passed to every row's button.
				slotstrings [TheIndex].upgradebutton = new CharacterShortcutToUpgradeButtons (TypeOfNewUpgradeUnlocked.NewMonsterSlot, TheIndex);

				TheIndex++;
			}


			if (newdiceslotsUnlockedScreen.NewPrimaryMonsterSlotsUnlocked > 0)
			{
				slotstrings[TheIndex].SetUpString (AllGameText.NewSlots_NewMonster, ImportantScale, hero);

				if (newdiceslotsUnlockedScreen.NewPrimaryMonsterSlotsUnlocked > 1)
				{
					// For primary slots the plural form reuses NewSlots_NewMonster, with the count
					// in front.
					slotstrings[TheIndex].SetUpString (newdiceslotsUnlockedScreen.NewPrimaryMonsterSlotsUnlocked + AllGameText.NewSlots_NewMonster, ImportantScale, hero);
				}

				slotstrings [TheIndex].upgradebutton = new CharacterShortcutToUpgradeButtons (TypeOfNewUpgradeUnlocked.NewMonsterSlot, TheIndex);

				TheIndex++;
			}


			if (newdiceslotsUnlockedScreen.DiceslotsUnlocked > 0)
			{
				slotstrings[TheIndex].SetUpString (AllGameText.NewSlots_NewBattleDice, ImportantScale, hero);

				if (newdiceslotsUnlockedScreen.DiceslotsUnlocked > 1)
				{
					slotstrings[TheIndex].SetUpString (newdiceslotsUnlockedScreen.DiceslotsUnlocked + AllGameText.NewSlots_NewBattleDicePlural, ImportantScale, hero);
				}

				slotstrings [TheIndex].upgradebutton = new CharacterShortcutToUpgradeButtons (TypeOfNewUpgradeUnlocked.NewMonsterSlot, TheIndex);

				TheIndex++;
			}


			if (newdiceslotsUnlockedScreen.ClosestDiceSlotUnlock > 0 && newdiceslotsUnlockedScreen.ClosestDiceSlotUnlock < BiggestViewableLevelGap)
			{
				// A gap above 1 uses the plural wording with the number in the text; a gap of
				// exactly 1 uses the single-level string.
				if(newdiceslotsUnlockedScreen.ClosestDiceSlotUnlock > 1)
				slotstrings[TheIndex].SetUpString (newdiceslotsUnlockedScreen.ClosestDiceSlotUnockCharacter + AllGameText.NewSlots_Is + newdiceslotsUnlockedScreen.ClosestDiceSlotUnlock + AllGameText.NewSlots_LevelsFrom, FollowUpScale, hero);
				else
				slotstrings[TheIndex].SetUpString (newdiceslotsUnlockedScreen.ClosestDiceSlotUnockCharacter + AllGameText.NewSlots_1LevelFrom, FollowUpScale, hero);

				slotstrings [TheIndex].upgradebutton = new CharacterShortcutToUpgradeButtons (TypeOfNewUpgradeUnlocked.NeartoUnlockingOnly, TheIndex);

				TheIndex++;
			}
				
			if (   (newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock > 0 && newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock < BiggestViewableLevelGap)
				|| (newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock > 0 && newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock < BiggestViewableLevelGap)         )
			{
				// The side chosen below also sets the slot-type word: storage text for backup,
				// combat text for primary.
				int ClosestGap;

				string SlotType = AllGameText.NewSlots_StorageSlot;


				// The smaller in-range gap of the two is shown; a side that is 0 (not upcoming) or
				// out of range is skipped.
				if (newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock > 0 && newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock < BiggestViewableLevelGap
					&& (newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock <= 0 || newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock >= BiggestViewableLevelGap
						|| newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock < newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock))
				{
					ClosestGap = newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock;
				}
				else if (newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock == newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock)
				{
					int Gap = Game1.Rnd.Next (0, 2);

					if (Gap == 0)
					{
						ClosestGap = newdiceslotsUnlockedScreen.ClosestBackUpMonsterSlotUnlock;
					}
					else
					{
						ClosestGap = newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock;
						SlotType = AllGameText.NewSlots_CombatSlot;
					}
				}
				else
				{
					// Reached when primary is in range and backup is either out of range or
					// farther away.
					ClosestGap = newdiceslotsUnlockedScreen.ClosestPrimaryMonsterSlotUnlock;
					SlotType = AllGameText.NewSlots_CombatSlot;
				}


				// Same plural/singular split as the dice row, but with the hero's name instead of
				// a character name.
				if(ClosestGap > 1)
					slotstrings[TheIndex].SetUpString (newdiceslotsUnlockedScreen.HeroName + AllGameText.NewSlots_Is + ClosestGap + AllGameText.NewSlots_Levels + SlotType , FollowUpScale, hero);
				else
					slotstrings[TheIndex].SetUpString (newdiceslotsUnlockedScreen.HeroName + AllGameText.NewSlots_Is1Level + SlotType , FollowUpScale, hero);


				slotstrings [TheIndex].upgradebutton = new CharacterShortcutToUpgradeButtons (TypeOfNewUpgradeUnlocked.NeartoUnlockingOnly, TheIndex);

				TheIndex++;
			}

		}



		public void UpdatenewDiceUnlockedScreen(float DeltaTime, Vector2[] MultiTouchTapArray)
		{
			TextAlpha.UpdateColours (DeltaTime);


			Timer -= DeltaTime;

			// At most one row is revealed per call, even when DeltaTime exceeds the interval,
			// because the timer is reset rather than carried over.
			if (Timer < 0f)
			{
				Timer = 0.2f;
				ItemsActive++;
			}


			for (int i = 0; i < slotstrings.Length; i++)
			{
				if (i < ItemsActive)
				{
					ScreenOffsets [i].UpdateLerpHandler (DeltaTime);

					slotstrings [i].UpdateNewSlotUnlockedViewer (DeltaTime);
				}

			}



			// Only the first button reporting a hit this call is handled. Because &&
			// short-circuits, buttons after it are not updated in that call. The loop covers all
			// rows, including unrevealed ones.
			bool SHowingCharacterChange = false;

			for (int i = 0; i < slotstrings.Length; i++)
			{
				if (!SHowingCharacterChange && slotstrings [i].upgradebutton.UpdateSHortcutButton (MultiTouchTapArray, DeltaTime))
				{
					SHowingCharacterChange = true;

					// Every row's button, including the one that fired, receives
					// DeactivateThisType with the fired button's type.
					for (int j = 0; j < slotstrings.Length; j++)
					{
						slotstrings[j].upgradebutton.DeactivateThisType(slotstrings[i].upgradebutton.type);
					}
				}
			}

		}

		public void DrawNewDiceUnlockedScreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, NewDiceSlotsUnlockedScreen newdiceslotsUnlockedScreen)
		{
			string HeaderString = AllGameText.NewSlots_UpgradeProgress;

			// The header switches from the progress text to the new-upgrades text when at least
			// one real slot was unlocked; gap reminders alone keep the progress header.
			if (newdiceslotsUnlockedScreen.DiceslotsUnlocked > 0 || newdiceslotsUnlockedScreen.newBackUpMonsterSLotsUnlocked > 0 || newdiceslotsUnlockedScreen.NewPrimaryMonsterSlotsUnlocked > 0)
			{
				HeaderString = AllGameText.NewSlots_NewUpgrades;
			}

			TextFunctions.DrawJustifiedText (HeaderString, 5f, new Vector2 ((Game1.ReferenceScreenRes.X * 0.5f), (100f)), Color.Goldenrod, TextAlpha.fAlpha, GameFont, pointspritebatch);



			for (int i = 0; i < slotstrings.Length; i++)
			{
				if (i < ItemsActive)
				{
					slotstrings [i].DrawNewSlotUnlcokString (pointspritebatch, SpriteSheet, GameFont, ScreenOffsets [i].Value);
				}
			}
		}


	}


	/// <summary>
	/// One row: its text, its colour and alpha from the GameObject base, its shortcut button and
	/// the hero drawn with it.
	/// </summary>
	internal class NewSlotsUnlockedStringAndPortrait : GameObject
	{
		private string TextToDisplay;
		private bool  DisplayWithCharacter;
		private SmartObject characteer;

		public CharacterShortcutToUpgradeButtons upgradebutton;

		private static List<int> nullList;

		public void SetUpString(string _string, float _scale, SmartObject hero)
		{
			SetUpString (_string, _scale, hero, nullList);
		}

		/// <summary>
		/// Resets the row to goldenrod text and stores the scale; calling it again replaces the
		/// earlier text, which the plural cases rely on.
		/// </summary>
		public void SetUpString(string _string, float _scale, SmartObject hero, List<int> indexesforthisattribute)
		{
			TextToDisplay = _string;
			DisplayWithCharacter = false;

			SetColoursToXNAColours (false, Color.Goldenrod);

			characteer = hero;

			scale = _scale;
		}

		public void UpdateNewSlotUnlockedViewer(float DeltaTime)
		{
			// The scale doubles as the row kind: exactly 4 marks a real unlock and gets
			// AlphaCycle(0.2, 1, 0.8); any other scale (3 here) passes 0.8 as the first argument.
			if(scale == 4f)
				AlphaCycle (0.2f,   1f,   0.8f);
			else
				AlphaCycle (0.8f,   1f,   0.8f);

			UpdateColours (DeltaTime);
		}


		public void DrawNewSlotUnlcokString(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, float HeightOffset)
		{

			// Text is centred at half the reference width at the lerped height; the shortcut
			// button is drawn at that same height.
			TextFunctions.DrawJustifiedText(TextToDisplay, scale, new Vector2((Game1.ReferenceScreenRes.X * 0.5f),  (HeightOffset)), GetColour(), fAlpha, GameFont, pointspritebatch);



			upgradebutton.DrawCharacterShortCutButton (SpriteSheet, pointspritebatch, HeightOffset);

			// The hero is drawn with its own Draw, so its position comes from the hero object, not
			// from HeightOffset; every row draws it.
			characteer.Draw (pointspritebatch, SpriteSheet);
				
		}

	}


}
