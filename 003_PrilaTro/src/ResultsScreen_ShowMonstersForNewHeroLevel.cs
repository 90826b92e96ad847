/*
 * Shows, one at a time, the monsters available at the hero's new XP level, each as a dark outline
 * sliding through the screen centre over a background. The constructor reads and clears the static
 * PlayerLeveledUp flag. SetUpMonstersSeen restarts from the first monster and reports whether
 * there is anything to show. UpdateScreen and the draw method use the outline, lerp and
 * background, which exist only when that call returned true. LerpOnNewMonster prepares the monster
 * at CurrentMonsterSHowingIndex and then advances the index, so the index always points at the
 * next monster.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace PrilaTro
{ 
	internal class ResultsScreen_ShowMonstersForNewHeroLevel
	{
		internal static bool PlayerLeveledUp;

		List<int> MOnsterIDintifiers_For_NewMonsters;

		GameObject MonsterOutline; 
		LerpHandler_Float lerper;

		NameThatPokemansBackGround BackGround;
		bool   ScreenToShow;


		float  timer;

		bool   LerpingOffScreen;


		int CurrentMonsterSHowingIndex;

		int    NumberOfMonstersToSHow;


		public ResultsScreen_ShowMonstersForNewHeroLevel(Hero hero)
		{
			ScreenToShow = false;
			CurrentMonsterSHowingIndex = 0;

			MOnsterIDintifiers_For_NewMonsters = new List<int> ();

			// The flag is cleared at the end whether or not monsters were found, so only the first
			// instance after a level-up sees it.
			if (PlayerLeveledUp)
			{
				MOnsterIDintifiers_For_NewMonsters = MonsterData.GetMonstersForNewXPLevelReached (hero.battledata.CurrentXPLevel);


				if (MOnsterIDintifiers_For_NewMonsters.Count > 0)
				{
					BackGround = new NameThatPokemansBackGround ();

					ScreenToShow = true;

					NumberOfMonstersToSHow = MOnsterIDintifiers_For_NewMonsters.Count;

					LerpOnNewMonster ();
				}

			}

			PlayerLeveledUp = false;
		}

		private void LerpOnNewMonster()
		{
			LerpingOffScreen = false;

			lerper = new LerpHandler_Float ();
			lerper.SetLerp  (true, 0f, - Game1.ReferenceScreenRes.Y,   2f);



			MonsterOutline = new GameObject ();
			MonsterOutline.DrawRect = MonsterData.monstersdataobjects [MOnsterIDintifiers_For_NewMonsters[CurrentMonsterSHowingIndex]].DrawRectangle;
			// Shifts the source rectangle right by two of its widths plus 2; a width-64 frame
			// moves X by 130.
			MonsterOutline.DrawRect.X += (2 + (MonsterOutline.DrawRect.Width * 2));
			// Fits the sprite inside 500 by 500: a 100 by 250 frame gets min(5, 2) = 2 and is
			// drawn 200 by 500.
			MonsterOutline.scale = Math.Min (500f / MonsterOutline.DrawRect.Width, 500f / MonsterOutline.DrawRect.Height);
			MonsterOutline.SetAllColours (0.2f, 0.2f, 0.3f);


			MonsterOutline.SetDrawOriginToCentre ();


			CurrentMonsterSHowingIndex++;
		}


		public bool SetUpMonstersSeen()
		{
			if (ScreenToShow)
			{
				CurrentMonsterSHowingIndex = 0;
				LerpOnNewMonster ();

				BackGround = new NameThatPokemansBackGround ();
				BackGround.SetUpNewPokemansBackGround (true);
			}

			return ScreenToShow;
		}


		public void UpdateScreen(float DeltaTime, Vector2[] MultiTouchTapArray)
		{
			lerper.UpdateLerpHandler (DeltaTime);
			// The outline slides by the lerper's value, down through the middle of the screen.
			MonsterOutline.vLocation = new Vector2 (Game1.ReferenceScreenRes.X * 0.5f, Game1.ReferenceScreenRes.Y * 0.5f + lerper.Value);

			timer += DeltaTime;


			BackGround.UpdatePokemansBaxckground (DeltaTime);


			if (!LerpingOffScreen)
			{
				// A monster leaves only once its lerp Value equals the target exactly, timer is
				// above 1 and the first tap entry has X >= 0. Timer is not reset per monster, so
				// after the first second only the tap gates each monster.
				if (lerper.Value == lerper.TargetValue && timer > 1f && MultiTouchTapArray[0].X >= 0)
				{
					lerper.SetLerp (false, 0f, Game1.ReferenceScreenRes.Y * 2f, 2f);
					LerpingOffScreen = true;
				}
			}
			else
			{
				// Within 10 of the target, the next monster is loaded. Once the index equals the
				// count, no new monster is loaded and the last one keeps its lerp.
				if (Math.Abs (lerper.TargetValue - lerper.Value) < 10f)
				{
					if (CurrentMonsterSHowingIndex == NumberOfMonstersToSHow)
					{
						return;
					}

					LerpOnNewMonster();
				}
			}

		}



		public void DrawNewMonsterRevealSCreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteBatch spritebatch)
		{
			BackGround.DrawPokemansBackGround (pointspritebatch, SpriteSheet, spritebatch);


			MonsterOutline.Draw (pointspritebatch, SpriteSheet);
		}

	}
}
