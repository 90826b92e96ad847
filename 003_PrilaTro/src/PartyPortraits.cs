/*
 * Lays out, animates and draws portrait slots for the current hero and their pet monsters on the
 * level-select, hero-select, monster-select and results screens. SetUpMissionSelect, SetUpResults
 * and SetUpHeroSelect rebuild LocationObjects, where slot 0 is the hero and later slots are
 * unlocked monster slots. SetUpHeroSelect also rebuilds a grid of selectable heroes or backup
 * monsters. The update methods skip tap entries whose X is negative, hit-test the rest against
 * portraits and start lerps. Once every tracked portrait reaches its target, UpdateHeroSelect
 * switches the static screen mode and rebuilds the layout. Mode, last mode, the pending selection
 * and the transition flags are static, so all instances and the static draw method share them.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
{
	class PartyPortraits : GameObject
	{
		#region STATIC STATE

		/// <summary>
		/// Frame source rectangles on the sprite sheet. The draw code passes origins (6,6) and
		/// (12,12), half of each size, so frames are centred on the given point.
		/// </summary>
		internal static Rectangle FrameRect = new Rectangle (192, 16, 12, 12);
		internal static Rectangle HighResFrameRect = new Rectangle (212, 00, 24, 24);
		/// <summary>
		/// Lets only the first matching grid cell per layout start from the portrait's current slot
		/// and lerp out. It is cleared on every mode switch and on a level-select tap.
		/// </summary>
		static bool CharacterSelectViewAlreadyActive = false;
		#endregion

		#region INTERNAL STATE

		/// <summary>
		/// Once set by a tap in UpdateResults, each later call multiplies DeltaTime by 5.
		/// </summary>
		bool SpeedUpForSkip = false;
		/// <summary>
		/// SetUpResults sets this to -1. UpdateResults compares it against 0.3 (earliest skip tap)
		/// and 4 (canskip).
		/// </summary>
		float ScreenTimer;
		Vector2 Offset;
		public bool canskip = false;
		/// <summary>
		/// Index 0 is the hero and indices 1 to MonsterSlotsUnlocked are party monster slots, so
		/// the length is 1 + MonsterSlotsUnlocked.
		/// </summary>
		public PortaitObject [] LocationObjects;
		/// <summary>
		/// Holds one cell per hero in hero-select mode, or one per backup monster slot otherwise.
		/// </summary>
		public PortaitObject [] LocationObjectsForSelectableCharacters;
		GameObject NoMonsterExclamaitionMark;
		public PortaitObject PlayerPortraitForCharacterSelect;
		/// <summary>
		/// Scale of the large portrait, also used as the unit for spacing in SetUpHeroSelect.
		/// </summary>
		static float Largescale = 13;
		/// <summary>
		/// Parallel to LocationObjects. Each entry holds an index into PetMonsters, or -1 for an
		/// empty slot.
		/// </summary>
		int [] MonsterIDArrayForSlots;
		#endregion

		#region CONSTRUCTION AND DESTRUCTION

		public PartyPortraits ()
		{
			// Starts fully transparent; FadeIn raises the alpha.
			SetAlpha( false, 0.0f, 0.0f, 0.0f );

			NoMonsterExclamaitionMark = new GameObject ();
			NoMonsterExclamaitionMark.DrawtoRectangle = true;
			// The tint of this object, from GetColour, is also used for the active-slot frames in
			// DrawPortraitfromGameObject.
			NoMonsterExclamaitionMark.DrawRect = new Rectangle (209, 17, 2, 8);
		}
		/// <summary>
		/// Static so that the static draw method and every instance see the same mode.
		/// </summary>
		static PortraitScreenMode portraitScreenMode;
		static PortraitScreenMode LastPortraitScreenMode;

		/// <summary>
		/// Uses two rows only when half the cell count is at least 3, i.e. six or more cells. Eight
		/// heroes give 2 rows of 4, and five give 1 row of 5. In hero-select mode, the cell for the
		/// current hero starts at the big portrait and lerps into the grid.
		/// </summary>
		void SetUpCharacterSelectGrid( Hero currenthero, Player localplayer )
		{
			if( portraitScreenMode == PortraitScreenMode.HeroSelect )
			{
				LocationObjectsForSelectableCharacters = new PortaitObject[Game1.TotalNumberOfHeroes];
			}
			else
			{
				LocationObjectsForSelectableCharacters = new PortaitObject[currenthero.MaximumNumberOfBackUpMonsterSlots];
			}

			int DivisableAmountOfRows = LocationObjectsForSelectableCharacters.Length / 2;
			int RowAmount = 2;
			if( DivisableAmountOfRows < 3 )
			{
				DivisableAmountOfRows = LocationObjectsForSelectableCharacters.Length;
				RowAmount = 1;
			}

			float XBuffer = CharacterSelect.XBufferForBackUpMonsterSlots;

			// Column spacing splits the width between the two buffers into columns+1 gaps. For
			// example, width 1280, buffer 100 and 4 columns give 1080/5 = 216, with hero columns
			// at 316, 532, 748 and 964.
			float XPosFactor = ( Game1.ReferenceScreenRes.X - (XBuffer * 2) ) / ( DivisableAmountOfRows + 1 );
			float ScaleRef = 6;
			float RowYJump = 100;
			if( portraitScreenMode == PortraitScreenMode.HeroSelect )
			{
				for( int j = 0; j < RowAmount; j++ )
				{
					for( int i = 0; i < DivisableAmountOfRows; i++ )
					{
						// The cell whose hero type matches the current hero starts at slot 0's
						// position and scale, then lerps to its cell. The flag limits this to the
						// first match.
						if( localplayer.heroes[i + DivisableAmountOfRows * j].herotype == currenthero.herotype && !CharacterSelectViewAlreadyActive )
						{
							CharacterSelectViewAlreadyActive = true;
							LocationObjectsForSelectableCharacters[i + DivisableAmountOfRows * j] = new PortaitObject( LocationObjects[0].vLocation, LocationObjects[0].scale );

							LocationObjectsForSelectableCharacters[i + DivisableAmountOfRows * j].LerpToSpecificPoint( new Vector2( XBuffer + XPosFactor * ( i + 1), 100 + (RowYJump * j) ), ScaleRef );
						}
						else
						{
							LocationObjectsForSelectableCharacters[i + DivisableAmountOfRows * j] = new PortaitObject( new Vector2( XBuffer + XPosFactor * ( i + 1), 100 + (RowYJump * j) ), ScaleRef);
						}
					}
				}
				// Returning here skips the SetUpLerp loop below, so only the monster grid gets
				// that call.
				return;
			}
			else
			{
				for( int j = 0; j < RowAmount; j++ )
				{
					for( int i = 0; i < DivisableAmountOfRows; i++ )
					{
						bool alreadyusingthismonster = false;
						int monsterslot = 0;
						for( int k = 0; k < currenthero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; k++ )
						{
						}

						if( alreadyusingthismonster && !CharacterSelectViewAlreadyActive )
						{
							CharacterSelectViewAlreadyActive = true;
							LocationObjectsForSelectableCharacters[i + DivisableAmountOfRows * j] = new PortaitObject( LocationObjects[monsterslot+1].vLocation, LocationObjects[monsterslot+1].scale );

							// Monster cells use column i rather than i+1, so the first monster
							// column sits at XBuffer itself.
							LocationObjectsForSelectableCharacters[i + DivisableAmountOfRows * j].LerpToSpecificPoint( new Vector2( XBuffer + XPosFactor * (i), 100 + (RowYJump * j) ), ScaleRef );
						}
						else
						{
							LocationObjectsForSelectableCharacters[i + DivisableAmountOfRows * j] = new PortaitObject( new Vector2( XBuffer + XPosFactor * (i), 100 + (RowYJump * j) ), ScaleRef);
						}
					}
				}
			}
			for( int i = 0; i < LocationObjectsForSelectableCharacters.Length; i++ )
			{
				LocationObjectsForSelectableCharacters[i].SetUpLerp( false, true, true );
			}
		}

		/// <summary>
		/// Packs the non-negative party indices into slots 1, 2, … in order, then clears slots up
		/// to MonsterSlotsUnlocked. For example, party [3,-1,5] with 3 unlocked slots and 4
		/// locations gives [-1,3,5,-1] and a counter of 4. The party must hold no more non-negative
		/// entries than LocationObjects.Length-1, or the first loop writes past the array.
		/// </summary>
		void SetUpMonsterIDArray( Hero currenthero )
		{
			MonsterIDArrayForSlots = new int[LocationObjects.Length];
			for( int i = 0; i < MonsterIDArrayForSlots.Length; i++ )
			{
				MonsterIDArrayForSlots[i] = -1;
			}

			//put the active party monsters in the slots
			int MonsterAssignedCounter = 1;
			for( int j = 0; j < currenthero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; j++ )
			{
				if( currenthero.PetMonstersAssignToParty_IndexFromPetMonsters[j] >= 0 )
				{
					MonsterIDArrayForSlots[MonsterAssignedCounter] = currenthero.PetMonstersAssignToParty_IndexFromPetMonsters[j];
					MonsterAssignedCounter++;
				}
			}

			for( ; MonsterAssignedCounter < currenthero.MonsterSlotsUnlocked+1; MonsterAssignedCounter++ )
			{
				MonsterIDArrayForSlots[MonsterAssignedCounter] = -1;
			}

			//fill the remaining slots with valid monsters that aren't active, as backups
			if( MonsterAssignedCounter < currenthero.MaximumNumberOfBackUpMonsterSlots )
			{
				bool breakup = false;
				// Each pass scans every pet monster and appends each non-active one with a valid
				// ID while slots remain. The outer loop then advances the counter again, and
				// writes past the array are guarded.
				for( ; MonsterAssignedCounter < currenthero.MaximumNumberOfBackUpMonsterSlots; MonsterAssignedCounter++ )
				{
					if( !breakup )
					{
						//find ones that are not active in the hero monster slots
						for( int j = 0; j < currenthero.PetMonsters.Length; j++ )
						{
							bool alreadyselectedtoactive = false;
							for( int k = 0; k < currenthero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; k++ )
							{
								if( currenthero.PetMonstersAssignToParty_IndexFromPetMonsters[k] == j )
								{
									alreadyselectedtoactive = true;
								}
							}

							if( !alreadyselectedtoactive )
							{//assign this monster
								// A MonsterID of -1 marks an empty pet entry.
								if( currenthero.PetMonsters[j].MonsterID > -1 && MonsterAssignedCounter < LocationObjects.Length )
								{//available
									MonsterIDArrayForSlots[MonsterAssignedCounter] = j;
									MonsterAssignedCounter++;
								}
							}
							else
							{
								//set the active monster as gone from portraits
								if( MonsterAssignedCounter < MonsterIDArrayForSlots.Length )
								{
									MonsterIDArrayForSlots[MonsterAssignedCounter] = -1;
								}
							}
						}
					}
					if( MonsterAssignedCounter < LocationObjects.Length )
					{
						MonsterIDArrayForSlots[MonsterAssignedCounter] = -1;
					}
				}
			}
		}
		#endregion
		/// <summary>
		/// Holds the tapped hero index, or the party slot index, until the lerps finish and
		/// UpdateHeroSelect applies it.
		/// </summary>
		static int NewlySelectedID = -1;
		#region INPUT

		public void FadeOut()
		{
			// Uses the same call as FadeIn with the two end alpha values swapped.
			SetAlpha( true, 0.4f, 1.0f, 0.0f );
		}

		public void FadeIn()
		{
			SetAlpha( true, 0.4f, 0.0f, 1.0f );
		}

		#endregion

		#region OUTPUT

		internal static void DrawPortraitfromGameObject( GameObject charactertodraw, Vector2 Centrepoint, float DiceFrameScale, float ThisAlpha, SpriteBatch pointspritebatch, Texture2D SpriteSheet, bool ActiveMonsterPartySlot, bool HeroSlot, SpriteFont GameFont, GameObject NoMonsterExclamaitionMark )
		{
			// Forwards with OverrideWithCharacter false, which takes the frame-plus-clipped-sprite
			// path for active slots.
			DrawPortraitfromGameObject( charactertodraw, Centrepoint, DiceFrameScale, ThisAlpha, pointspritebatch, SpriteSheet, ActiveMonsterPartySlot, HeroSlot, GameFont, NoMonsterExclamaitionMark, false );
		}

		internal static void DrawPortraitfromGameObject( GameObject charactertodraw, Vector2 Centrepoint, float DiceFrameScale, float ThisAlpha, SpriteBatch pointspritebatch, Texture2D SpriteSheet, bool ActiveMonsterPartySlot, bool HeroSlot, SpriteFont GameFont, GameObject NoMonsterExclamaitionMark, bool OverrideWithCharacter )
		{
			// Clips the sprite to at most 10×10 from the top-left of its DrawRect. The origin
			// 5-xerr, 5-yerr centres the clipped part. For a 6×8 sprite, xerr=2 and yerr=1, giving
			// origin (3,4), exactly its centre.
			int drawwidth = Math.Min( charactertodraw.DrawRect.Width, 10 );
			int drawheight = Math.Min( charactertodraw.DrawRect.Height, 10 );
			float xerr = (int)Math.Floor( (10 - drawwidth) * 0.5f );
			float yerr = (int)Math.Ceiling( (10 - drawheight) * 0.5f );

			if( ActiveMonsterPartySlot )
			{
				// Override draws the whole sprite instead of the clipped 10×10 part.
				if( OverrideWithCharacter )
				{
					if( portraitScreenMode == PortraitScreenMode.MonsterSelect )
					{
						// In monster-select mode, a high-res frame at 70% alpha sits at the
						// centre. The sprite is drawn below it, anchored bottom-centre and pushed
						// down by Largescale*5 times the vertical ratio.
						charactertodraw.Draw( pointspritebatch, SpriteSheet, Centrepoint, Largescale*0.5f /*already expanded*/, 0.0f, true, HighResFrameRect, ThisAlpha * 0.7f, NoMonsterExclamaitionMark.GetColour(), new Vector2( 12, 12 ) );
						charactertodraw.Draw( pointspritebatch, SpriteSheet, Centrepoint  + new Vector2(0,(Game1.ScreenRatioUpwardsMultiplier.Y*Largescale*5)), DiceFrameScale/*already expanded*/, 0.0f, true, charactertodraw.DrawRect, ThisAlpha, Color.White, new Vector2( charactertodraw.DrawRect.Width*0.5f, charactertodraw.DrawRect.Height ) );
					}
					else
					{
						// In other modes, no frame is drawn, and the origin sits 6 pixels above
						// bottom-centre.
						charactertodraw.Draw( pointspritebatch, SpriteSheet, Centrepoint, DiceFrameScale/*already expanded*/, 0.0f, true, charactertodraw.DrawRect, ThisAlpha, Color.White, new Vector2( charactertodraw.DrawRect.Width*0.5f, charactertodraw.DrawRect.Height-6 ) );
					}
				}
				else
				{
					// The frame is drawn at 70% alpha in the exclamation mark's tint, then the
					// clipped sprite is drawn at full brightness.
					charactertodraw.Draw( pointspritebatch, SpriteSheet, Centrepoint, DiceFrameScale/*already expanded*/, 0.0f, true, FrameRect, ThisAlpha * 0.7f, NoMonsterExclamaitionMark.GetColour(), new Vector2( 6, 6 ) );
					charactertodraw.Draw( pointspritebatch, SpriteSheet, Centrepoint, DiceFrameScale/*already expanded*/, 0.0f, true, new Rectangle( charactertodraw.DrawRect.X, charactertodraw.DrawRect.Y, drawwidth, drawheight ), ThisAlpha, Color.White, new Vector2( 5 - xerr, 5 - yerr ) );
				}
			}
			else
			{
				// The hero slot gets a light grey frame and an untinted sprite.
				if( HeroSlot )
				{
					charactertodraw.Draw( pointspritebatch, SpriteSheet, Centrepoint, DiceFrameScale/*already expanded*/, 0.0f, true, FrameRect, ThisAlpha, new Color(0.7f,0.7f,0.7f), new Vector2( 6, 6 ) );
					charactertodraw.Draw( pointspritebatch, SpriteSheet, Centrepoint, DiceFrameScale/*already expanded*/, 0.0f, true, new Rectangle( charactertodraw.DrawRect.X, charactertodraw.DrawRect.Y, drawwidth, drawheight ), ThisAlpha, Color.White, new Vector2( 5 - xerr, 5 - yerr ) );
				}
				else
				{
					// Other slots darken both frame and sprite, to 0.2 and 0.4 grey.
					charactertodraw.Draw( pointspritebatch, SpriteSheet, Centrepoint, DiceFrameScale/*already expanded*/, 0.0f, true, FrameRect, ThisAlpha, new Color(0.2f,0.2f,0.2f), new Vector2( 6, 6 ) );
					charactertodraw.Draw( pointspritebatch, SpriteSheet, Centrepoint, DiceFrameScale/*already expanded*/, 0.0f, true, new Rectangle( charactertodraw.DrawRect.X, charactertodraw.DrawRect.Y, drawwidth, drawheight ), ThisAlpha, new Color(0.4f,0.4f,0.4f), new Vector2( 5 - xerr, 5 - yerr ) );
				}
			}
		}

		#endregion

		/// <summary>
		/// Acts only while visible and after a layout exists. The first tap that hits any slot
		/// stops all further testing. It moves to hero select only when more than two levels have
		/// been played, and sends the submenu buttons off screen.
		/// </summary>
		private void UpdateLevelSelect( Game1 Game1Instance, Vector2 [] MultiTouchTapArray, Hero currenthero )
		{
			if( fAlpha > 0 )
			{
				if( LocationObjects != null )
				{
					bool TheCollisionTHing = false;
					for( int j = 0; j < MultiTouchTapArray.Length; j++ )
					{
						if( MultiTouchTapArray[j].X >= 0 )
						{
							for( int i = 0; i < LocationObjects.Length; ++i )
							{
								if( !TheCollisionTHing )
								{
									// The 12×12 hit box matches the frame size and is scaled by
									// the slot's scale.
									TheCollisionTHing = MathStuff.CheckPointCollision( true, LocationObjects[i].vLocation, LocationObjects[i].scale, 12, 12, MultiTouchTapArray[j] );
									if( TheCollisionTHing && Player.LevelsPlayed > 2 )
									{
										Game1.NextMenuState = MenuState.SelectHero;
										CharacterSelectViewAlreadyActive = false;

										foreach( FramedButton button in Game1Instance.submenubuttons )
										{
											button.LerpOffScreen();
										}
									}
								}
							}
						}
					}
				}
			}
		}

		internal static bool SelectedHeroLerpinfOffSCreen = false;
		/// <summary>
		/// Has two phases. While SelectedHeroLerpinfOffSCreen is false, taps pick a new hero from
		/// the grid, a monster slot, or (in monster select) slot 0 to go back, and the outgoing
		/// portraits start lerping. While it is true, the method waits for the lerps to land, then
		/// switches mode and rebuilds the layout. The XP bars update in both phases.
		/// </summary>
		void UpdateHeroSelect( Vector2 [] MultiTouchTapArray, Hero currenthero, Player localplayer, float DeltaTime, ref int SelectedLocalPlayerID, ref int selectedPetMonsterID )
		{
			bool TheCollisionTHing = false;
			bool TheMHCollisionThing = false;

			if( !SelectedHeroLerpinfOffSCreen )
			{
				for( int j = 0; j < MultiTouchTapArray.Length; j++ )
				{
					if( MultiTouchTapArray[j].X >= 0 )
					{
						for( int i = 0; i < LocationObjectsForSelectableCharacters.Length; ++i )
						{
							if( !TheCollisionTHing )
							{
								TheCollisionTHing = MathStuff.CheckPointCollision( true, LocationObjectsForSelectableCharacters[i].vLocation, LocationObjectsForSelectableCharacters[i].scale, 12, 12, MultiTouchTapArray[j] );
								if( TheCollisionTHing )
								{
									if( portraitScreenMode != PortraitScreenMode.MonsterSelect )
									{
										// Tapping the hero already in use does nothing.
										if( currenthero.herotype != localplayer.heroes[i].herotype )
										{
											NewlySelectedID = i;
											SelectedHeroLerpinfOffSCreen = true;
											TransitioningToMonstareSelect = false;
											for( int k = 0; k < LocationObjects.Length; k++ )
											{
												LocationObjects[k].SetUpLerp( true, false, false );
											}
										}
									}
								}
							}
						}
						for( int i = 0; i < LocationObjects.Length; ++i )
						{
							TheMHCollisionThing = MathStuff.CheckPointCollision( true, LocationObjects[i].vLocation, LocationObjects[i].scale, 12, 12, MultiTouchTapArray[j] );
							if( TheMHCollisionThing )
							{
								if( i == 0 )
								{
									//select player
									if( portraitScreenMode == PortraitScreenMode.MonsterSelect )
									{
										// Returning from monster select reselects the current
										// hero, so the hero-select branch below rebuilds for the
										// same hero.
										NewlySelectedID = SelectedLocalPlayerID;
										SelectedHeroLerpinfOffSCreen = true;
										TransitioningToMonstareSelect = false;

										for( int k = 0; k < LocationObjectsForSelectableCharacters.Length; k++ )
										{
											LocationObjectsForSelectableCharacters[k].SetUpLerp( false, true, false );
										}
										LocationObjects[0].SetUpLerp( true, false, false );
									}
								}
								else
								{
									//select monster
									NewlySelectedID = i - 1;
									SelectedHeroLerpinfOffSCreen = true;
									TransitioningToMonstareSelect = true;

									if( portraitScreenMode == PortraitScreenMode.HeroSelect )
									{
										LocationObjects[0].SetUpLerp( true, false, false );//player lerp and all backup lerp

										for( int k = 0; k < LocationObjectsForSelectableCharacters.Length; k++ )
										{
											LocationObjectsForSelectableCharacters[k].SetUpLerp( false, true, false );
										}
									}
								}
							}
						}
					}
				}

			}
			else
			{//transitioning
				// Finishes only when every main slot, and also every grid cell when heading to
				// monster select, sits exactly on its TargetLocation.
				bool isdone = true;
				for( int i = 0; i < LocationObjects.Length; i++ )
				{
					if( LocationObjects[i].vLocation != LocationObjects[i].TargetLocation )
					{
						isdone = false;
					}
				}
				if( TransitioningToMonstareSelect )
				{
					for( int i = 0; i < LocationObjectsForSelectableCharacters.Length; i++ )
					{
						if( LocationObjectsForSelectableCharacters[i].vLocation != LocationObjectsForSelectableCharacters[i].TargetLocation )
						{
							isdone = false;
						}
					}
				}

				if( isdone )
				{
					if( TransitioningToMonstareSelect )
					{
						if( portraitScreenMode != PortraitScreenMode.MonsterSelect )
						{
							// The previous mode is stored first, so SetUpHeroSelect can tell which
							// screen it came from.
							LastPortraitScreenMode = portraitScreenMode;
							portraitScreenMode = PortraitScreenMode.MonsterSelect;
							CharacterSelectViewAlreadyActive = false;
						}
						selectedPetMonsterID = NewlySelectedID;

						SetUpHeroSelect( localplayer.heroes[SelectedLocalPlayerID], localplayer, selectedPetMonsterID );
					}
					else
					{
						//landing on the HeroSelect screen, ready for normal play
						if( portraitScreenMode != PortraitScreenMode.HeroSelect )
						{
							LastPortraitScreenMode = portraitScreenMode;
							portraitScreenMode = PortraitScreenMode.HeroSelect;
							CharacterSelectViewAlreadyActive = false;
						}
						// The order matters. The index must be set before it is used.
						// SetUpMissionSelect replaces LocationObjects and the slot map before
						// SetUpHeroSelect positions them. The lerp loop below then acts on the new
						// objects.
						SelectedLocalPlayerID = NewlySelectedID;

						localplayer.heroes[SelectedLocalPlayerID].SetUpPetActiveMonsterCount();
						SetUpMissionSelect( localplayer.heroes[SelectedLocalPlayerID] );
						SetUpHeroSelect( localplayer.heroes[SelectedLocalPlayerID], localplayer, selectedPetMonsterID );

						// Leaves exactly one hero marked Selected.
						for( int j = 0; j < localplayer.heroes.Length; j++ )
						{
							localplayer.heroes[j].Selected = false;
						}
						localplayer.heroes[NewlySelectedID].Selected = true;

						for( int k = 0; k < LocationObjects.Length; k++ )
						{
							LocationObjects[k].SetUpLerp( true, false, true );
						}

						// Returns to the tap-handling phase.
						SelectedHeroLerpinfOffSCreen = false;
					}
				}
			}
			#region xpandlevelsforheroandmonsters
			///INHERO///
			int xplevelups = currenthero.battledata.xpbar.UpdateXPBar( DeltaTime, currenthero.battledata, -1 );
			//XP BAR UPDATE
			if( xplevelups > 0 )
			{
				ResultsScreen_ShowMonstersForNewHeroLevel.PlayerLeveledUp = true;
				ResultsScreen.levelupscreen.IncreaseLevel( 0, xplevelups );
				PrilaTro.Metrics.player_levelups.set_player_levelups( currenthero.battledata.CurrentXPLevel, true, currenthero.CharacterName, "null" );
			}
			///INPET///
			if( LocationObjectsForSelectableCharacters != null )
			{
				for( int i = 0; i < LocationObjectsForSelectableCharacters.Length; i++ )
				{
					LocationObjectsForSelectableCharacters[i].UpdateablePortraitObject( DeltaTime );
				}
			}
			// Pet entries with no petmonster object are skipped.
			for( int i = 0; i < currenthero.PetMonsters.Length; i++ )
			{
				if( currenthero.PetMonsters[i].petmonster != null )
				{
					xplevelups = currenthero.PetMonsters[i].petmonster.battledata.xpbar.UpdateXPBar( DeltaTime, currenthero.PetMonsters[i].petmonster.battledata, currenthero.PetMonsters[i].petmonster.Rank_WorstZero_S5 );
					if( xplevelups > 0 )
					{
						PrilaTro.Metrics.player_levelups.set_player_levelups( currenthero.PetMonsters[i].petmonster.battledata.CurrentXPLevel, false, currenthero.CharacterName, currenthero.PetMonsters[i].petmonster.CharacterName );
					}

					for( int j = 0; j < MonsterIDArrayForSlots.Length; j++ )
					{
					}
				}
			}

			#endregion
		}
		internal static bool TransitioningToMonstareSelect = false;
		/// <summary>
		/// DeltaTime is passed by reference, so after a skip tap the caller's whole frame runs five
		/// times faster. Only the first tap entry is checked, and its X must be strictly positive.
		/// </summary>
		void UpdateResults( ref float DeltaTime, Vector2 [] MultiTouchTapArray )
		{
			if( !SpeedUpForSkip )
			{
				if( ScreenTimer > 0.3f )
				{
					if( MultiTouchTapArray[0].X > 0 )
					{
						SpeedUpForSkip = true;
					}
				}
			}
			if( SpeedUpForSkip )
			{
				DeltaTime = DeltaTime * 5;
			}

			if( ScreenTimer > 4f )
			{
				if( !canskip )
				{
					canskip = true;
				}
			}
		}

		void SetUpResults( Hero currenthero )
		{
			// Lays the hero and unlocked monster slots in one row at half screen height, with an
			// equal gap either side. With 3 portraits the gap f = (width-400)/4, giving x = 200+f,
			// 200+2f and 200+3f.
			scale = 13;
			ScreenTimer = -1;
			LocationObjects = new PortaitObject[1 + currenthero.MonsterSlotsUnlocked];
			float locationcount = (float)(LocationObjects.Length);
			float Xbu = 200;
			float Xpoitionfactor = (Game1.ReferenceScreenRes.X - 2.0f * Xbu) / (locationcount + 1);
			for( int i = 0; i < LocationObjects.Length; i++ )
			{
				LocationObjects[i] = new PortaitObject( new Vector2( Xbu + Xpoitionfactor + Xpoitionfactor * i, Game1.ReferenceScreenRes.Y / 2 ), 13);
				LocationObjects[i].ScreenLocation = LocationObjects[i].vLocation;
				LocationObjects[i].SetUpLerp( true, false, true );
			}
		}

		void SetUpMissionSelect( Hero currenthero )
		{
			float YOrigin = 220;
			float XOrigin = 70;
			float XJump = 110;
			float YJump = 110* Game1.ScreenRatioUpwardsMultiplier.Y;
			int portraitsperRow = 4;
			// Makes a grid of 4 per row starting at (70,220). Slot 0 is placed first, and the i==0
			// bump makes the loop start at slot 1 in column 1. Slot 4 begins row 1 at column 0.
			// SetUpMonsterIDArray must follow, because it sizes itself from the new array.
			LocationObjects = new PortaitObject[1 + currenthero.MonsterSlotsUnlocked];
			LocationObjects[0] = new PortaitObject( new Vector2( XOrigin, YOrigin ), 7);
			int rowvalue = 0;
			for( int i = 0; i < LocationObjects.Length; i++ )
			{
				rowvalue = (int)Math.Floor( i / (float)portraitsperRow );
				if( i == 0 )
				{
					i++;
				}

				if( i < LocationObjects.Length )
				{
					LocationObjects[i] = new PortaitObject( new Vector2( XOrigin + (i - rowvalue * portraitsperRow) * XJump, YOrigin + rowvalue * YJump), 7);
				}
			}

			SetUpMonsterIDArray( currenthero );
		}

		void SetUpHeroSelect( Hero currenthero, Player localplayer, int selectedPetMonsterID )
		{
			// Resets to the tap phase and rebuilds the grid before placing the main slots.
			SelectedHeroLerpinfOffSCreen = false;
			float spritelocationplayerY = 400;
			SetUpCharacterSelectGrid( currenthero, localplayer );
			float targetscale;
			float AnimationSpeed = 5f;
			if( portraitScreenMode == PortraitScreenMode.HeroSelect )
			{
				if( LastPortraitScreenMode == PortraitScreenMode.MonsterSelect )
				{
					// Returning from monster select leaves the main slots where they are.
					return;
				}
				LocationObjects[0].LerpToSpecificPoint( new Vector2( Game1.ReferenceScreenRes.X * 0.5f, spritelocationplayerY ), Largescale );
				// Monster slots start right of the hero by half its scaled width plus 35, then
				// step 70 apart at scale 5. A 10-wide hero gives offsets 100, 170 and so on.
				targetscale = Largescale * currenthero.DrawRect.Width * 0.5f + 35;
				for( int i = 1; i < LocationObjects.Length; i++ )
				{

					LocationObjects[i].LerpToSpecificPoint( new Vector2( (Game1.ReferenceScreenRes.X * 0.5f) + targetscale + AnimationSpeed * (i - 1) * 14, (spritelocationplayerY + (Largescale * 6 * Game1.ScreenRatioUpwardsMultiplier.Y)) - (AnimationSpeed * 6 * Game1.ScreenRatioUpwardsMultiplier.Y) ), AnimationSpeed );
					LocationObjects[i].ScreenLocation = LocationObjects[i].TargetLocation;
				}

				// The hero snaps straight to its target instead of lerping.
				LocationObjects[0].vLocation = LocationObjects[0].TargetLocation;
				LocationObjects[0].ScreenLocation = LocationObjects[0].vLocation;
				LocationObjects[0].SetUpLerp( true, false, true );
			}
			else if( portraitScreenMode == PortraitScreenMode.MonsterSelect )
			{
				// The row width is 70 for the small hero plus 182 per monster slot, and backupx
				// starts at half the spare width. With 4 slots this is 616, so the hero centre is
				// at start+35 and the first monster at start+161.
				float gapval = AnimationSpeed * 14;
				float finalval = gapval;
				gapval = Largescale * 14;
				finalval += gapval * (LocationObjects.Length - 1);
				float backupx = Game1.ReferenceScreenRes.X - finalval;
				backupx /= 2;

				for( int i = 0; i < LocationObjects.Length; i++ )
				{
					if( i == 0 )
					{
						backupx += AnimationSpeed * 7;
						LocationObjects[0].LerpToSpecificPoint( new Vector2( backupx, (spritelocationplayerY + ((Largescale * 6 * Game1.ScreenRatioUpwardsMultiplier.Y)) - (AnimationSpeed * 6 * Game1.ScreenRatioUpwardsMultiplier.Y)) ), AnimationSpeed );
						backupx += AnimationSpeed * 7;
					}
					else
					{
						backupx += Largescale * 7;

						if( currenthero.PetMonstersAssignToParty_IndexFromPetMonsters[i - 1] == -1 )
						{
							LocationObjects[i].LerpToSpecificPoint( new Vector2( backupx, spritelocationplayerY ), Largescale );
						}
						else
						{
							// An occupied slot is scaled so its larger side fills 117 pixels; a
							// 13×9 sprite gets min(9, 13) = 9. Empty slots use Largescale.
							float mylarge = Largescale * 9;
							LocationObjects[i].LerpToSpecificPoint( new Vector2( backupx, spritelocationplayerY ), Math.Min( mylarge / currenthero.PetMonsters[currenthero.PetMonstersAssignToParty_IndexFromPetMonsters[i - 1]].petmonster.DrawRect.Width, mylarge / currenthero.PetMonsters[currenthero.PetMonstersAssignToParty_IndexFromPetMonsters[i - 1]].petmonster.DrawRect.Height ) );
						}
						backupx += Largescale * 7;
					}
				}
			}
		}

	}
}
