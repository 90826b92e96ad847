/*
 * Builds and steps through two portrait sequences after a round: newly seen monsters, then
 * captured ones, under a heading that moves with the shared lerper. Set-up updates the player's
 * per-monster seen/captured record and the all-time catch count. It creates one portrait per newly
 * seen species and one per captured individual, and activates the first of each. The update runs
 * the seen sequence to its end, then the captured one, each portrait activating the next. It
 * returns true when both are done or empty. Set-up must run first, as update and draw use the
 * lerper and arrays it creates.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
	internal class Results_NewMonstersSeenCaptured
	{
		Results_PortaitsForMonstersSeenOrCaptured[] portraitsseen;
		Results_PortaitsForMonstersSeenOrCaptured[] portraitsCaptured;

		bool [] AddedToHeroSlotsNotZoo;


		/// <summary>
		/// These counts are only added to in this class, so set-up expects both to start at zero.
		/// </summary>
		int NewseenCount;
		int CapturedCount;


		bool ShowingCaptured;


		string HeadingString;

		internal static bool NewEnemiesSeen;
		internal static bool NewEnemiesCaptured;
		LerpHandler_Float lerper;


		/// <summary>
		/// localplayer.MonstersSeenOrCaptured is indexed with the seen and did-not-fit arrays'
		/// indexes, so it must be at least as long as each. MonstersSeenThisRound_Temp is changed
		/// in place.
		/// </summary>
		public void SetUpNewMonstersSeenCaptured(int [] MonstersSeenThisRound_Temp, int [] MonstersCapturedThisRound_Temp, Player localplayer, Hero hero, int [] MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp,
			System.Collections.Generic.List<Vector3> MonstersCapturedSecondaryColours_Temp, System.Collections.Generic.List<int> IDForMonstersCaptured_SecondaryColour)
		{

			SetUpLerper (true );

			ShowingCaptured = false;

			for (int i = 0; i < MonstersSeenThisRound_Temp.Length; i++)
			{
				// An entry below -1 counts as new: it is raised by one (-2 becomes -1) and the
				// species gets a portrait. For any other entry the round's count is zeroed, so the
				// portrait pass below skips it.
				if ( localplayer.MonstersSeenOrCaptured [i] < -1 && MonstersSeenThisRound_Temp [i] > 0)
				{
					localplayer.MonstersSeenOrCaptured [i]++;

					NewseenCount++;
				}
				else
				{
					if (MonstersSeenThisRound_Temp [i] > 0)
					{
						MonstersSeenThisRound_Temp [i] = 0;
					}
				}

			}

			if (!Game1.PVP_Active)
			{
				// One portrait per individual caught: counts {0, 2, 1} give 3 captured portraits,
				// two of them for species 1.
				for (int j = 0; j < MonstersCapturedThisRound_Temp.Length; j++)
				{
					if (MonstersCapturedThisRound_Temp [j] > 0)
					{
						CapturedCount += MonstersCapturedThisRound_Temp [j];

						Player.MonstersCaught_AllTimeCount += MonstersCapturedThisRound_Temp [j];
					}
				}
			}
			else
			{
				// In PVP no captures are counted or shown.
				CapturedCount = 0;
			}
			


			portraitsseen = new Results_PortaitsForMonstersSeenOrCaptured[NewseenCount];
			portraitsCaptured = new Results_PortaitsForMonstersSeenOrCaptured[CapturedCount];

			AddedToHeroSlotsNotZoo = new bool [CapturedCount];



			int seenindex = 0;

			for (int i = 0; i < MonstersSeenThisRound_Temp.Length; i++)
			{
				if (MonstersSeenThisRound_Temp [i] > 0)
				{
					portraitsseen [seenindex] = new Results_PortaitsForMonstersSeenOrCaptured (true, i);

					seenindex++;
				}

			}

			if (!Game1.PVP_Active)
			{
				seenindex = 0;

				for (int i = 0; i < MonstersCapturedThisRound_Temp.Length; i++)
				{
					if (MonstersCapturedThisRound_Temp [i] > 0)
					{
						for (int j = 0; j < MonstersCapturedThisRound_Temp [i]; j++)
						{
							portraitsCaptured [seenindex] = new Results_PortaitsForMonstersSeenOrCaptured (true, i);

							// Each caught individual is offered to the hero's backup slots, and
							// the result is stored per portrait; both outcomes below clamp a
							// negative record entry to 0.
							AddedToHeroSlotsNotZoo [seenindex] = hero.TryToAddNewMonsterToBackUpMonsters (i, MonstersCapturedSecondaryColours_Temp, IDForMonstersCaptured_SecondaryColour );

							//If we didn't manage to collected them formally in the slots, it means that they were not marked as SEEN
							if (AddedToHeroSlotsNotZoo [seenindex] == false)
							{
								if (localplayer.MonstersSeenOrCaptured [i] < 0)
								{
									localplayer.MonstersSeenOrCaptured [i] = 0;///they still need to see it, even in all the previous circumstances
								}
							}
							else
							{
								//if we sucessfully saved it in the formal slots, zoo  and so on, it still needs to be marked as seen if this is the first time seeing/collecting it							
								if (localplayer.MonstersSeenOrCaptured [i] < 0)
								{
									localplayer.MonstersSeenOrCaptured [i] = 0;///if it was already negative, make it 0
								}


							}

							seenindex++;
						}

					}

				}


				//some of the ones we captured didn't fit on the formal monster slots, so they couldn't be put in the zoo.
				//we still want to "see" it now they have been captured, because they are caught to the account even if they had to be released
				for (int i = 0; i < MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp.Length; i++)
				{
					if (MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp [i] > 0)
					{
						if (localplayer.MonstersSeenOrCaptured [i] < 0)
						{
							localplayer.MonstersSeenOrCaptured [i] = 0;//if it was already negative, make it 0, then proceed to increment it on next line.
						}

						// An entry of -3 with 2 that did not fit becomes 0, then 2.
						localplayer.MonstersSeenOrCaptured [i] += MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp [i];

						Player.MonstersCaught_AllTimeCount += MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp [i];
					}
				}
			}


			// Only the first portrait of each list starts active; the update activates the rest in
			// turn.
			if (portraitsCaptured.Length > 0)
			{
				portraitsCaptured [0].bActive = true;
				NewEnemiesCaptured = true;

			}
			else
			{
				NewEnemiesCaptured = false;
			}


			if (portraitsseen.Length > 0)
			{
				portraitsseen [0].bActive = true;
				NewEnemiesSeen = true;
			}
			else
			{
				NewEnemiesSeen = false;
			}


			HeadingString =  AllGameText.ResultsMonstersCaptured;
		}


		/// <summary>
		/// true builds a new lerper with 0, -300 and 2; false reuses the existing one with -300, 0
		/// and 2, so false needs an earlier true call.
		/// </summary>
		private void SetUpLerper(bool BringOnToSCreen)
		{
			if (BringOnToSCreen)
			{
				lerper = new LerpHandler_Float ();
				lerper.SetLerp (true, 0f, -300f, 2f);
			}
			else
			{
				lerper.SetLerp (false, -300f, 0f, 2f);
			}
		}

		public bool UpdateMonstersSeenOfCaptured(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
		{
			bool FinishedWithDrawingPortraits = false;

			// With nothing to show, the method reports done at once and the lerper is not
			// advanced.
			if (NewEnemiesSeen == false && NewEnemiesCaptured == false)
			{
				FinishedWithDrawingPortraits = true;
			}

			if (!FinishedWithDrawingPortraits)
			{
				lerper.UpdateLerpHandler (DeltaTime);
			}



			// The heading text is picked afresh on each call from ShowingCaptured.
			HeadingString = AllGameText.ResultsMonstersCaptured;



			if (ShowingCaptured == false)
			{
				HeadingString =  AllGameText.ResultsMonstersSeen;
			}



			if (ShowingCaptured == false && NewEnemiesSeen)
			{
				

				for (int i = 0; i < portraitsseen.Length; i++)
				{
					bool ResetLerper = false;

					bool NewPortraitActivated = portraitsseen [i].UpdateSeenMonster (DeltaTime, out ResetLerper, MultiTouchTapArray, localplayer);

					// When a portrait reports that the next should start, the next inactive
					// portrait is switched on, which chains the sequence.
					if (NewPortraitActivated && i + 1 < portraitsseen.Length && portraitsseen [i + 1].bActive == false)
					{
						portraitsseen [i + 1].bActive = true;
					}

					// Only the last portrait's reset request starts the heading's lerp back.
					if (ResetLerper && i == portraitsseen.Length - 1)
					{
						SetUpLerper (false);
					}


					if (i + 1 == portraitsseen.Length)//at the end
					{
						// The seen phase ends when the last portrait is active, no longer lerping
						// on and its offset lerp is complete; the heading comes back only if there
						// are captures to show.
						if (portraitsseen [i].bActive && portraitsseen [i].LerpingOn == false && portraitsseen [i].offsetmanager.IsLerpComplete ())
						{
							ShowingCaptured = true;

							if (portraitsCaptured.Length > 0)
							{
								SetUpLerper (true);
							}
						}

					}
				}
			}
			else
			{
				// Reached when the seen phase is over or had no portraits. The captured phase
				// mirrors it, and finishing its last portrait ends the whole screen.
				if (NewEnemiesCaptured)
				{
					ShowingCaptured = true;


					for (int i = 0; i < portraitsCaptured.Length; i++)
					{
						bool ResetLerper = false;
						bool NewPortraitActivated = portraitsCaptured [i].UpdateSeenMonster (DeltaTime, out ResetLerper, MultiTouchTapArray, localplayer);

						if (NewPortraitActivated && i + 1 < portraitsCaptured.Length && portraitsCaptured [i + 1].bActive == false)
						{
							portraitsCaptured [i + 1].bActive = true;
						}

						if (ResetLerper)
						{
							if (portraitsCaptured.Length > 0 && i == portraitsCaptured.Length - 1)
							{
								SetUpLerper (false);
							}
						}


						if (i + 1 == portraitsCaptured.Length)//at the end
						{
							if (portraitsCaptured [i].bActive && portraitsCaptured [i].LerpingOn == false && portraitsCaptured [i].offsetmanager.IsLerpComplete ())
							{
								FinishedWithDrawingPortraits = true;	
							}

						}



					}
				}
				else
				{
					FinishedWithDrawingPortraits = true;//no captured monsters to show
				}

			}


			return FinishedWithDrawingPortraits;
		}

		public void DrawMonstersSeenOfCaptured(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
		{
			// Only one list is drawn at a time, chosen by ShowingCaptured; the heading uses a
			// fixed X of 512 and the lerp value on Y.
			if (ShowingCaptured == false)
			{
				for (int i = 0; i < portraitsseen.Length; i++)
				{
					portraitsseen [i].DrawSeenMonster (pointspritebatch, SpriteSheet, GameFont);
				}
			}
			else
			{
				for (int i = 0; i < portraitsCaptured.Length; i++)
				{
					portraitsCaptured [i].DrawSeenMonster (pointspritebatch, SpriteSheet, GameFont);

				}
			}

			TextFunctions.DrawJustifiedText (HeadingString, 8f,  new Vector2(512f, 100f + lerper.Value), Color.White, 1f, GameFont, pointspritebatch, false);
		}

	}
}
