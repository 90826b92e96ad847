/*
 * Runs one frame of in-dungeon play as a state machine keyed on gameroundstate. Most states come
 * in pairs: the "SetUp" value does one-time initialisation, switches to its running value and
 * falls straight into that state's per-frame update. The blocks are checked in a fixed order, so a
 * state set early in the method can be handled later in the same frame, while one set by a later
 * block waits for the next frame. Blocks pass work to each other through shared fields such as
 * WaitForFadeBeforeGoingToDungeonIntroSetUp, CascadeCoinsWaitingToBeSpawned, the coins array and
 * the PVP flags. The pause screen can end the frame early; otherwise, after the state blocks, the
 * HUD, world origin, coins, dice, monsters, hero and overlays are updated every frame whatever the
 * state.
 */
using System;
using Microsoft.Xna.Framework;

using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


using PrilaTro.Game_Main_Data;
using PrilaTro.Setup_Methods;
using PrilaTro.GameLoop;
using PrilaTro.AI;
using PrilaTro.Audio;
using PrilaTro.SaveAndLoad;
using PrilaTro.Metrics;
using PrilaTro.CharacterStructure;

using System.Linq;
using PrilaTro.RiskyTower;
using PrilaTro.RiskyDice;
using PrilaTro.Specials;
using PrilaTro.MenuHud;
using PrilaTro.BossBattle;

namespace PrilaTro
{
	#region Game1_ClassDeclaration
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		#region UpdateGameLoop
		/// <summary>
		/// Reads this frame's DeltaTime, MultiTouchTapArray and MultTouchTouchLocations throughout,
		/// so these must already hold the current frame's values when it is called.
		/// </summary>
		public void UpdateGameLoop()
		{
			// The tutorial arrow and the game overlay below are updated before the pause check, so
			// they keep running on frames where the pause screen returns early.
			CharacterPointer.UpdateTutorialArrow(DeltaTime);

			// A true result from the overlay update brings the HUD frame back on screen and calls
			// SubdueSuccess for the monster recorded in MonsterID_ForMonsterinCapture, together
			// with its special level.
			bool bSubdued = gameOverlaycontroller.UpdateGameOverlay(MultiTouchTapArray, this, DeltaTime, monsters, localplayer.heroes[SelectedLocalPlayerID], localplayer, ref MusicMngr);
			if (bSubdued == true)
			{
				HUDFrame.SetOnScreen();
				// In the CaptureDiceGameDemo01 tutorial the monster index is forced to 0 before
				// SubdueSuccess is called.
				if (tutorialmode == ActiveTutorialMode.CaptureDiceGameDemo01)
				{
					MonsterID_ForMonsterinCapture = 0;
				}
				SubdueSuccess(MonsterID_ForMonsterinCapture, SpecialLevelOfMonsterJustCaptured);
			}

			// A pause requested by the phone goes through the same CheckToPauseGame call as an
			// in-game pause, so it ends up on the same pause screen.
			if (GamePausedFromAndroidPhone == true)
			{
				pausemanager.CheckToPauseGame(MultiTouchTapArray, localplayer, screenfade);
			}

			// While paused, only the pause screen is updated and the method returns, so no round
			// state, coin, dice or HUD logic below advances on that frame.
			if (GamePaused == true)
			{
				pausemanager.UpdatePauseScreen(GameFont, screenfade, EnemiesCapturedThisRound, MultiTouchTapArray, MultTouchTouchLocations, DeltaTime, localplayer);
				return;
			}

			// The coin counter, risky dice and poison death effect are updated on every unpaused
			// frame, whatever the round state.
			gameloopcoincounter.UpdateGameCoins(DeltaTime, MultiTouchTapArray, localplayer);

			riskydicecontroller.UpdateRiskyDice(DeltaTime);
			poisoneffect.UpdatePoisonDeathEffect(DeltaTime);

			// The in-game pause check is offered only when all of these hold: no phoenix popup, no
			// overlay, no game over from death, no freedom, treasure or story room, not the
			// shuffle purchase state and no premium popup.
			if (PheonixUpPopUpButton.PhoenixPopUpActive == false)
			{
				if (GameOverlayController.gameloopOverLayMode == GameLoopOverLayMode.NoOverlay)
				{
					if (gameroundstate != GameRoundState.GamePlayOverFromDeath)
					{
						if (FreedomRoomActive == false)
						{
							if (TreasureRoomActiveNow == false)
							{
								if (StoryRoomActiveNow == false)
								{
									if (gameroundstate != GameRoundState.ActivateShuffle_Purchase)
									{
										if (InGamePremiumPurchase.PremiumPopUpActive == false)
										{
											pausemanager.CheckToPauseGame(MultiTouchTapArray, localplayer, screenfade);
											// If this frame's check has just paused the game, a
											// confirm sound plays and EmptyInput_EachFrame is
											// called; the method does not return here, so the rest
											// of this frame still runs and the pause screen takes
											// over from the next frame.
											if (GamePaused == true)
											{
												PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
												EmptyInput_EachFrame();
											}
										}
									}
								}
							}
						}
					}
				}
			}

			// Level-end gate. Once the exit flag is set and no fade is running, the fade starts
			// only after every coin is inactive, the level-end micro timer has run out and, in
			// most cases, the poison effect has finished.
			if (WaitForFadeBeforeGoingToDungeonIntroSetUp == true)
			{
				if (screenfade.FadeActive == false)
				{
					bool bAllCoinsComplete = true;
					foreach (Coins thisCoin in coins)
					{
						if (thisCoin.bActive == true)
						{
							bAllCoinsComplete = false;
						}
					}
					if (gameloopcoincounter.MicroTimerForLevelEnd > 0)
					{
						bAllCoinsComplete = false;
					}
					// The poison wait is skipped only when RiskyTowerActive is true, CurrentRoom
					// has reached MaximumRoomsOnThisLevel and the risky treasure room is active;
					// if any one of the three is false, an active poison effect holds the exit
					// back.
					if (RiskyTowerActive == false ||
					       CurrentRoom < MaximumRoomsOnThisLevel ||
					       RiskyTowerTreasureRoom.RiskyTreasureRoomActive == false)
					{
						if (poisoneffect.EffectActive == true)
						{
							bAllCoinsComplete = false;
						}					
					}

					// In PVP the trophy reward screen comes first, once. The current state is
					// saved in statetorevertto and the state becomes PVP_EarnedTrophiesSetUp,
					// which is handled further down in this same frame.
					if ((PVP_Active == true) &&
					    (PrilaTro.PVP_Criticals.PVP_EarnTrophyDiceRewardDisplay.ShownEnding == false) &&
					    (bAllCoinsComplete == true))
					{
						PrilaTro.PVP_Criticals.PVP_EarnTrophyDiceRewardDisplay.statetorevertto = gameroundstate;
						gameroundstate = GameRoundState.PVP_EarnedTrophiesSetUp;
					}
					else  if (PrilaTro.PVP_Criticals.PVP_EarnTrophyDiceRewardDisplay.ScreenACtive == false)
					{
						if (bAllCoinsComplete == true)
						{
							screenfade.BeginFade(true);

						}
					}
				}
			}

			// UpdateTutorial runs every unpaused frame. The room number object waits until
			// DungeonIntroTimer is above 0.5.
			UpdateTutorial();
			if (this.DungeonIntroTimer > 0.5f)
			{
				UpdateDungeonRoomNumberGameObject();
			}

			// Dungeon elements share the game's Rnd with the rest of the loop, so the order of
			// these calls affects the random sequence.
			dungeon.UpdateDungeonElements(DeltaTime, Rnd);

			// Premium purchase popup. The setup frame builds a new popup for the selected hero and
			// switches state, so the popup is updated on that same frame.
			if (gameroundstate == GameRoundState.ActivateInGamePremiumPurchaseSetUp ||
				gameroundstate == GameRoundState.ActivateInGamePremiumPurchase)
			{
				if (gameroundstate == GameRoundState.ActivateInGamePremiumPurchaseSetUp)
				{
					this.ingame_uncutdice_premiumpurchase = new PrilaTro.InGamePremiumPurchase();
					this.ingame_uncutdice_premiumpurchase.SetUpInGamePremiumPurchase(this.localplayer, this.SelectedLocalPlayerID);
					gameroundstate = GameRoundState.ActivateInGamePremiumPurchase;
				}

				this.ingame_uncutdice_premiumpurchase.UpdateInGamePremiumPurchase(DeltaTime, MultiTouchTapArray, this.localplayer, this.GameFont, this.SelectedLocalPlayerID, false);

				// EmptyInput_EachFrame is called after the popup has read MultiTouchTapArray, on
				// every frame the popup state is active.
				EmptyInput_EachFrame();
			}

			// Room start. The setup steps run once per room in this order: reset the room flags
			// and specials, record the fight, reset attack power, restore the music, clear the
			// risky dice, build the new Dungeon and then clear coins and effects left over from
			// the previous room.
			if (gameroundstate == GameRoundState.DungeonIntroSetUp ||
				gameroundstate == GameRoundState.DungeonIntro)
			{
				if (gameroundstate == GameRoundState.DungeonIntroSetUp)
				{
					RiskyTowerTreasureRoom.RiskyTreasureRoomActive = false;

					PrilaTro.Specials.SpecialController.OnDungeonSetUp();

					if (turnbanner != null)
					{
						turnbanner.forceresetallturnbannersAtStartOfSCreen();
					}

					// A fight is recorded only for rooms after the first, and never for treasure
					// rooms or in PVP.
					if (CurrentRoom > 0)
					{
						if (TreasureRoomActiveNow == false)
						{
							if (PVP_Active == false)
							{
								PrilaTro.Metrics.fight.SetFight(localplayer, localplayer.heroes[SelectedLocalPlayerID], monsters, true, false);
							}
						}
					}

					AttackPowerCalculator.ResetAtDungeonSetUp();

					// Leaving the capture mini-game music clears its flag and starts a random
					// battle track; if battle music is already playing, the music is left alone.
					if (MusicManager.PlayingCaptureGameMusic == true)
					{
						MusicManager.PlayingCaptureGameMusic = false;

						//Play some battle music
						MusicManager.playsong(SongTitle.RandomBattleMusic, ref MusicMngr, true);
					}

					gameloopcoincounter.HideOnNewDUngeonStart();

					riskydicecontroller.Reset();

					// A new Dungeon replaces the old one before SetUpDungeon runs, and the damage
					// percent overlay is set up in between.
					dungeon = new Dungeon(Rnd, localplayer, null, this.TreasureRoomActiveNow, false, SelectedLocalPlayerID);

					CharacterDamagePercentOverlay.SetUpCharacterDamagePercentOverlay();
					SetUpDungeon();

					// Pending treasure cascade coins and every live coin are discarded, so the
					// previous room's coins are neither collected nor counted in the new room.
					CascadeCoinsWaitingToBeSpawned = 0;

					foreach (Coins thisCoin in coins)
					{
						thisCoin.bActive = false;
					}

					poisoneffect.Deactivate();
					healthupeffect.ResetHeathEffect();

					// The speed-up button is turned off at room start and turned back on in
					// AITurnSetUp.
					GameSpeedModifier.Feature_SpeedUpButtonEnabled = false;
					ForceResetOnFirstRoundForTurnTaken(localplayer.heroes[SelectedLocalPlayerID]);
					ItemEffectsCalculator.SetAttackerElement(localplayer.heroes[SelectedLocalPlayerID]);

					pvp_trphyChestManager.SetUpPVPTrophyView(monsters);

					// Tower progress is recorded only in risky tower mode, outside treasure rooms,
					// and while gamestate is not ResultsSetUp.
					if ( RiskyTowerActive &&
						TreasureRoomActiveNow == false &&
						gamestate != GameState.ResultsSetUp)
					{                    
						MiniTowerProgressRecorder.SetTowerResults( localplayer.heroes[SelectedLocalPlayerID]);
					}
				}
				// UpdateDungeonIntro runs on the setup frame and on every DungeonIntro frame, and
				// it can change gameroundstate, which the checks below read.
				UpdateDungeonIntro();

				localplayer.heroes[SelectedLocalPlayerID].vLocation = localplayer.heroes[SelectedLocalPlayerID].vLocation;
				localplayer.heroes[SelectedLocalPlayerID].TargetWorldPosition = localplayer.heroes[SelectedLocalPlayerID].TargetWorldPosition;

				// A story room overrides any state the intro left and becomes StoryRoomSetUp; the
				// story block just below picks it up in this same frame.
				if (StoryRoomActiveNow == true)
				{
					gameroundstate = GameRoundState.StoryRoomSetUp;
				}

				// Whenever the state is no longer DungeonIntro after the update (the story room
				// switch included), PVP starts cycling its criticals on screen.
				if (gameroundstate != GameRoundState.DungeonIntro)
				{
					if (PVP_Active == true)
					{
						pvp_criticalManager.BeginCiticals_CycleAllonToSCreenAFterDungeonIntroSetUp();
					}
				}
			}

			// Story room. The setup frame builds a fresh StorySceneManager for the selected hero
			// and switches to StoryRoom.
			if (gameroundstate == GameRoundState.StoryRoomSetUp ||
				gameroundstate == GameRoundState.StoryRoom)
			{
				if (gameroundstate == GameRoundState.StoryRoomSetUp)
				{
					RiskyTowerTreasureRoom.RiskyTreasureRoomActive = false;
					storymanager = new StorySceneManager();
					storymanager.SetUpStoryScene(localplayer.heroes[SelectedLocalPlayerID], GameFont, this);
					gameroundstate = GameRoundState.StoryRoom;
				}

				storymanager.updateStoryRoom(DeltaTime, MultiTouchTapArray, GameFont, this, localplayer);
				// After the story completes, any tap entry with X >= 0, or the auto-skip flag,
				// sets the exit flag. The level-end gate at the top of the method then handles the
				// fade on the next frame.
				for (int tapID = 0; tapID < MultiTouchTapArray.Length; tapID++)
				{
					if (storymanager.StoryComplete == true)
					{
						if (MultiTouchTapArray[tapID].X >= 0 || storymanager.AutoSkipToEndOfCutScene)
						{
							WaitForFadeBeforeGoingToDungeonIntroSetUp = true;
						}
					}
				}
			}


		

		
			// Treasure room. Setting TreasureRoomActiveNow also blocks the in-game pause check,
			// and on later room starts it is passed to the Dungeon and skips fight metrics. The
			// target zoom in Z comes from the treasure room's chest count.
			if (gameroundstate == GameRoundState.TreasureRoomSetUp ||
				gameroundstate == GameRoundState.TreasureRoom)
			{
				if (gameroundstate == GameRoundState.TreasureRoomSetUp)
				{
					
					this.TreasureRoomActiveNow = true;
					gameroundstate = GameRoundState.TreasureRoom;
					TargetWorldOriginandScale.Z = this.treasureroom.TargetWorldScaleAsDictatedByNumberOfTreasureChests;
				}

				bool SpawnCoins;
				int ChestID;
                Vector2 ChestLocation;
                bool SpawnCoinsWithValues;
				// The treasure room reports through out parameters whether to spawn coins, which
				// chest was used, where it is and whether the coins carry values; it also receives
				// the current cascade count.
				treasureroom.UpdateTreasureRoom(DeltaTime, MultiTouchTapArray, localplayer, SelectedLocalPlayerID, out SpawnCoins, out ChestID, out ChestLocation, out SpawnCoinsWithValues,GameFont,this.coins,this.CascadeCoinsWaitingToBeSpawned);
				if (SpawnCoins == true ||
					CascadeCoinsWaitingToBeSpawned>0)
				{
					

					if (SpawnCoins == true)
					{
                        // Valued coins queue ChestID+1 coins at the chest. The per-frame cap is a
                        // sixth of the queue, but never below 2: ChestID 29 queues 30 with a cap
                        // of 5, and ChestID 5 queues 6 with a cap of 2.
                        if (SpawnCoinsWithValues)
                        {
							this.CascadeCoinsWaitingToBeSpawned = ChestID+1;
                            ActiveChestLocation = ChestLocation;
						ChestCoinSpawnOneframeLimit = this.CascadeCoinsWaitingToBeSpawned/6;
						ChestCoinSpawnOneframeLimit = Math.Max(2,ChestCoinSpawnOneframeLimit);
                        }
                        else
                        {
							// A chest without valued coins empties the queue. The chest id is then
							// used as an index into ItemsCollected_Unassigned, where an entry of
							// -1 becomes 0.
							this.CascadeCoinsWaitingToBeSpawned = 0;
                            if(localplayer.ItemsCollected_Unassigned[ChestID] ==-1)
                            {
                                localplayer.ItemsCollected_Unassigned[ChestID]=0;
                            }
                        }
					
					}
					// Spawning is random. Rnd.Next(0, 3) gives 0, 1 or 2, so on average one frame
					// in three spawns anything while the cascade runs.
					int x = Rnd.Next(0, 3);
					int SpawnValue=0;
					if (x == 0)
					{
						// With fewer than 5 queued, the value is drawn from 0 up to queued-1, and
						// an empty queue gives Rnd.Next(0,0) = 0. Otherwise it is drawn from 1 up
						// to min(queued, cap)-1: 30 queued with a cap of 5 gives 1 to 4, and a cap
						// of 2 always gives 1.
						int maxVal = Math.Min(this.CascadeCoinsWaitingToBeSpawned,this.ChestCoinSpawnOneframeLimit);
						if(this.CascadeCoinsWaitingToBeSpawned<5)
						{
							SpawnValue = Rnd.Next(0,this.CascadeCoinsWaitingToBeSpawned);
						}
						else
						{
							SpawnValue = Rnd.Next(1,maxVal);
						}
							
						SpawnGameCoinsWithValues(SpawnValue, ActiveChestLocation);
					}
				}
				if (treasureroom.ScreenTimer > 2)
				{
					float temp = DungeonRoomNumberGameObject.fTargetAlpha;
				}
				// Once the room is complete, the Back button or any tap with X >= 0 sets the exit
				// flag for the level-end gate.
				if (treasureroom.RoomComplete == true)
				{
					if (localplayer.playerinput.BackbuttonPressed == true)
					{
						WaitForFadeBeforeGoingToDungeonIntroSetUp = true;
					}
					else
						for (int tapID = 0; tapID < MultiTouchTapArray.Length; tapID++)
						{
							if (MultiTouchTapArray[tapID].X >= 0)
							{
								WaitForFadeBeforeGoingToDungeonIntroSetUp = true;
							}
						}
				}
			}
			
			// Start of a player turn. The gamepad dice counter is reset to -1, and a pending
			// special diverts the turn to SpecialsSetup before any turn setup is done.
			if (gameroundstate == GameRoundState.PlayerTurnSetUp)
			{
				this.GamePadTrackerDIceRollingCounter = -1;

				if (PrilaTro.Specials.SpecialController.CheckSpecialsController(gameroundstate) == true)
				{
					gameroundstate = GameRoundState.SpecialsSetup;
				}
				else
				{
					
					// SkipResetOfDungeon is cleared here, so it is consumed by the first player
					// turn setup after it was set.
					if (Dungeon.SkipResetOfDungeon == true)
					{
						Dungeon.SkipResetOfDungeon = false;
					}

					GameSpeedModifier.Feature_SpeedUpButtonEnabled = false;

					this.CheckTutorial(0);
					CameraControllerForGame.SetCameraPositionForEntireScreen(localplayer.heroes[SelectedLocalPlayerID], monsters, coins);
					// Wipe out any old banners

					ResetAttack_Health_Poison_Values();
					// Attack, health and poison values and the attack power calculator are cleared
					// before new dice are set up.
					AttackPowerCalculator.Reset();

					// Outside tutorials the full turn setup runs. In a tutorial, only the
					// turn-taking bookkeeping in the else branch runs, and the state is left as
					// PlayerTurnSetUp.
					if (tutorialmode == ActiveTutorialMode.None)
					{
						Dice.BeginLerp(false);

						localplayer.heroes[SelectedLocalPlayerID].battledata.TotalDiceSpawnedThisTurn = 0;
						DiceHudTargetOffset = Vector2.Zero;


						PlayerTakingTurn = true;
						turnbanner.SetTurnBannerTransition(true,false);
						// A hero whose revival was rejected is forced dead at turn start, with
						// health 0 and both Dead flags set, so it cannot act again.
						if (localplayer.heroes[SelectedLocalPlayerID].battledata.ReviveRejected_NowPermanentlyDead == true)
						{
							if (localplayer.heroes[SelectedLocalPlayerID].battledata.Dead == false)
							{
								localplayer.heroes[SelectedLocalPlayerID].battledata.Dead = true;
								localplayer.heroes[SelectedLocalPlayerID].battledata.Health = 0;
								localplayer.heroes[SelectedLocalPlayerID].Dead = true;
							}
						}
						// PetMonstersAssignToParty_IndexFromPetMonsters maps party slots to
						// indices in PetMonsters, and -1 marks an empty slot. Pets whose revival
						// was rejected are forced dead in the same way as the hero.
						for (int petid = 0; petid < localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; petid++)
						{
							if (localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid] > -1)
							{
								if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.ReviveRejected_NowPermanentlyDead == true)
								{
									if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.Dead == false)
									{
										localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.Dead = true;
										localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.Health = 0;
										localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.Dead = true;
									}
								}
							}
						}
						
                        // The state is set to PlayerDiceRolling before the poison check, so poison
                        // below can still replace it with PheonixUpSetUp.
                        gameroundstate = GameRoundState.PlayerDiceRolling;
						SetTurnTakenAfterTurActive(localplayer.heroes[SelectedLocalPlayerID]);

						// A new round begins only after the hero and all their monsters have
						// attacked. Turn-start poison is applied to the hero at that point.
						if (HasThisHeroAndAllTheirMonstersAttacked(localplayer.heroes[SelectedLocalPlayerID]) == true)
						{
							resetPlayerOrOponentForRound(localplayer.heroes[SelectedLocalPlayerID]);

							// Run Poison on Turn Start
							bool bPoisonStarted = localplayer.heroes[SelectedLocalPlayerID].DoPoisonDamageAtStartOfTurn(this, poisoneffect);
							if (bPoisonStarted == true)
							{
								// Poison that takes the hero below 1 health opens the phoenix
								// revive; PhoenixUpIsFromPoisoning sends a successful revive back
								// to PlayerDiceRolling instead of to the AI.
								if (localplayer.heroes[SelectedLocalPlayerID].battledata.Health < 1)
								{
									PheonixUp_PurchaseInGame.PhoenixUpIsFromPoisoning = true;
									gameroundstate = GameRoundState.PheonixUpSetUp;
								}
								else
								{
									// If the hero survives, any assigned pet still waiting for the
									// poison revival message, and not permanently dead, opens the
									// phoenix revive instead.
									for (int petid = 0; petid < localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; petid++)
									{
										if (localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid] > -1)
										{
											if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.CharacterIsWaitingForRevivalFromPoisonMessage &&
											    (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.ReviveRejected_NowPermanentlyDead == false))
											{
												PheonixUp_PurchaseInGame.PhoenixUpIsFromPoisoning = true;
												gameroundstate = GameRoundState.PheonixUpSetUp;

											}
										}
									}
								}

							}

						}
						
						// After the active unit is marked, dice are set up for the hero if it is
						// taking its turn. Otherwise they are set up for any assigned pet that is
						// taking its turn. Only the hero's Stat_RollingRoundsCompleted is
						// increased.
						SetTurnActiveToTrueForCurrentlyActiveUnitOrHero(localplayer.heroes[SelectedLocalPlayerID]);

						if (PlayerTakingTurn == true)
						{
							if (localplayer.heroes[SelectedLocalPlayerID].battledata.IsTakingTurnNow == true)
							{
								SetUpHeroDice(localplayer.heroes[SelectedLocalPlayerID], CurrentAttackValue);
								localplayer.heroes[SelectedLocalPlayerID].Stat_RollingRoundsCompleted++;
								ItemEffectsCalculator.SetAttackerElement(localplayer.heroes[SelectedLocalPlayerID]);
							}
							else
							{
								for (int petid = 0; petid < localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; petid++)
								{
									if (localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid] > -1)
									{
										if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.IsTakingTurnNow == true)
										{
											SetUpHeroDice(localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster, CurrentAttackValue);
											ItemEffectsCalculator.SetAttackerElement(localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster);
										}
									}

								}

							}
							// With exactly one monster left, it becomes the defender
							// automatically: its element is set, the percent modifier is computed
							// and newEnemyTapped is called without a tap.
							if (CurrentNumberOfMonstersAlive == 1)
							{
								for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
								{
									if (monsters[monsterid].battledata.Health > 0)
									{
										ItemEffectsCalculator.SetDefenderEnemyElement(monsters[monsterid]);
										ItemEffectsCalculator.GetTotalPercentModifier();
									}
								}
								this.CharacterDamagePercentOverlay.newEnemyTapped();

								
							}
						}
						CheckTutorial(2);
					}
					else
					{
						// Tutorial path: the turn order is advanced and the round is reset when
						// everyone has attacked, but no dice are set up and the state does not
						// change here.
						this.SetTurnTakenAfterTurActive(localplayer.heroes[SelectedLocalPlayerID]);
						if (HasThisHeroAndAllTheirMonstersAttacked(localplayer.heroes[SelectedLocalPlayerID]) == true)
						{
							resetPlayerOrOponentForRound(localplayer.heroes[SelectedLocalPlayerID]);
						}
						this.SetTurnActiveToTrueForCurrentlyActiveUnitOrHero(localplayer.heroes[SelectedLocalPlayerID]);
					}
				}
			}

            // PVP stakes intro. It sits after the player turn block, so the switch to
            // PlayerTurnSetUp on completion is acted on next frame.
            if (gameroundstate == GameRoundState.PVP_DiceStakesSetUp ||
                    gameroundstate == GameRoundState.PVP_DiceStakes)
            {
                if (gameroundstate == GameRoundState.PVP_DiceStakesSetUp)
                {
					this.stakesmanager = new PVP_BattleIntro.PVP_BattleIntroManager();

                    gameroundstate = GameRoundState.PVP_DiceStakes;
                }

                bool bPVP_BattleIntro_Complete = stakesmanager.UpdatePVPBattleIntro(DeltaTime,MultiTouchTapArray);
                if (bPVP_BattleIntro_Complete == true)
                {
                    gameroundstate = GameRoundState.PlayerTurnSetUp;
                }
            }

			// The round-over update after rolling a one is held back while the EnemyRollsAOneHold
			// tutorial is active.
			if (gameroundstate == GameRoundState.PlayerRoundOverFromRollingOne &&
				tutorialmode != ActiveTutorialMode.EnemyRollsAOneHold)
			{
				UpdatePlayerRoundOverSetUp();
			}
			// The AI round over uses the same UpdatePlayerRoundOverSetUp as the player's round
			// over; the setup value only switches the state.
			if (gameroundstate == GameRoundState.AIRoundOverSetUp ||
				gameroundstate == GameRoundState.AIRoundOver)
			{
				if (gameroundstate == GameRoundState.AIRoundOverSetUp)
				{
					gameroundstate = GameRoundState.AIRoundOver;
				}

				UpdatePlayerRoundOverSetUp();
			}

			// PVP chest view. Only the activation happens here; the chest manager's per-frame
			// update runs in the PVP block below.
			if (gameroundstate == GameRoundState.PVP_ChestViewSetUp ||
				gameroundstate == GameRoundState.PVP_ChestView)
			{
				if (gameroundstate == GameRoundState.PVP_ChestViewSetUp)
				{
					pvp_trphyChestManager.ActivatePVPTrophyView();
				
					gameroundstate = GameRoundState.PVP_ChestView;
				}

			}
			// The trophy reward display is rebuilt on each entry. Whoever switches to
			// PVP_EarnedTrophiesSetUp saves the state to go back to in statetorevertto first.
			if (gameroundstate == GameRoundState.PVP_EarnedTrophiesSetUp ||
				gameroundstate == GameRoundState.PVP_EarnedTrophies)
			{
				if (gameroundstate == GameRoundState.PVP_EarnedTrophiesSetUp)
				{
					gettrophydicedisplay = new PrilaTro.PVP_Criticals.PVP_EarnTrophyDiceRewardDisplay();

					gameroundstate = GameRoundState.PVP_EarnedTrophies;
					gettrophydicedisplay.SetUpResultsView(pvp_trphyChestManager.trophychest, localplayer.heroes[SelectedLocalPlayerID], this.localplayer,this.SelectedLocalPlayerID);
				}
				gettrophydicedisplay.UpdateGameOver_DiceRewards(pvp_trphyChestManager.trophychest,DeltaTime,MultiTouchTapArray);
			}


			// The trophy chest manager is updated on every PVP frame, whatever the round state.
			if (PVP_Active == true)
			{
				pvp_trphyChestManager.UpdateTrophyChestManager(DeltaTime,MultiTouchTapArray,poisoneffect,pvp_criticalManager,this);

				if (gameroundstate == GameRoundState.PlayerRoundCompleteFromAttacksSetUp)
				{
					for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
					{
					}
				}
			}

			// Player attack setup. Base points are recorded from the raw roll, then
			// CurrentAttackValue is converted using the equipped items and recorded again as item
			// points. After that the attack is set up and the calculator is reset.
			if (gameroundstate == GameRoundState.PlayerAttackSetUp ||
				gameroundstate == GameRoundState.PlayerAttack)
			{
				bool PlayerAttackComplete;
				if (gameroundstate == GameRoundState.PlayerAttackSetUp)
				{
					AttackPowerCalculator.AddBasePoints(CurrentAttackValue,localplayer.heroes[SelectedLocalPlayerID]);
					this.CurrentAttackValue = ItemEffectsCalculator.ConvertAttackPointsToValueWithItems(CurrentAttackValue);
					AttackPowerCalculator.SetItemPoints(CurrentAttackValue);

					SetUpAttackInfo(true);
					AttackPowerCalculator.Reset();

					if (Player.Stat_HighestAttackValue < CurrentAttackValue)
					{
						Player.Stat_HighestAttackValue = CurrentAttackValue;
					}

					// Both the running total and the hero's per-round total receive the value
					// after item conversion; the hero's total only grows when the hero itself is
					// attacking.
					AttackPointsRolledThisRound += CurrentAttackValue;
					if (localplayer.heroes[SelectedLocalPlayerID].battledata.IsTakingTurnNow == true)
					{
						localplayer.heroes[SelectedLocalPlayerID].Stat_Temp_TotalATtackPointsRolled_ThisRound += CurrentAttackValue;
					}

					// Multi-target health dice heal the hero and every pet in PetMonsters with
					// health above 0, not only the assigned ones. The hero gets XPForAttack / 4,
					// and the pets get no XP.
					if (MultiTargetDiceForHealth == true)
					{
						SpawnExplodingThings(localplayer.heroes[SelectedLocalPlayerID].vLocation, ExplosionEmitterGraphics.TypeToUse.Standard, CurrentHealthBonusValue);
						healthupeffect.SpawnHealthEffect(localplayer.heroes[SelectedLocalPlayerID], CurrentHealthBonusValue);
						localplayer.heroes[SelectedLocalPlayerID].IncreaseHealth(CurrentHealthBonusValue);
						localplayer.heroes[SelectedLocalPlayerID].battledata.NewXPEarnedThisRound += GameBalanceStats.XPForAttack / 4;

						for (int petid = 0; petid < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; petid++)
						{
							if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster.battledata.Health > 0)
							{
								SpawnExplodingThings(localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster.vLocation, ExplosionEmitterGraphics.TypeToUse.Standard, CurrentHealthBonusValue);
								healthupeffect.SpawnHealthEffect(localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster, CurrentHealthBonusValue);
								localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster.IncreaseHealth(CurrentHealthBonusValue);

							}
						}
					}
					else if (localplayer.heroes[SelectedLocalPlayerID].battledata.IsTakingTurnNow == true)
					{
						SpawnExplodingThings(localplayer.heroes[SelectedLocalPlayerID].vLocation, ExplosionEmitterGraphics.TypeToUse.Standard, CurrentHealthBonusValue);
						healthupeffect.SpawnHealthEffect(localplayer.heroes[SelectedLocalPlayerID], CurrentHealthBonusValue);
						localplayer.heroes[SelectedLocalPlayerID].IncreaseHealth(CurrentHealthBonusValue);
						localplayer.heroes[SelectedLocalPlayerID].battledata.NewXPEarnedThisRound += GameBalanceStats.XPForAttack;
					}
					else
					{
						bool bComplete = false;
						for (int petid = 0; petid < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; petid++)
						{
							if (bComplete == false)
							{
								if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster.battledata.IsTakingTurnNow == true)
								{
									bComplete = true;
									SpawnExplodingThings(localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster.vLocation, ExplosionEmitterGraphics.TypeToUse.Standard, CurrentHealthBonusValue);
									healthupeffect.SpawnHealthEffect(localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster, CurrentHealthBonusValue);
									localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster.IncreaseHealth(CurrentHealthBonusValue);
									localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster.battledata.NewXPEarnedThisRound += GameBalanceStats.XPForAttack;
								}
							}
						}
					}

					// The camera frames the attackers. UpdatePlayerAttack then runs on this setup
					// frame too.
					CameraControllerForGame.SetCameraPositionForAttackers(localplayer.heroes[SelectedLocalPlayerID], monsters);
					
                    gameroundstate = GameRoundState.PlayerAttack;
				}
				UpdatePlayerAttack(out PlayerAttackComplete);
				
				
				// A finished attack moves to round completion and clears PVP_LocksJustBroken.
				if (PlayerAttackComplete == true)
				{
					gameroundstate = GameRoundState.PlayerRoundCompleteFromAttacksSetUp;
					PVP_LocksJustBroken = false;
				}
			}
			// In PVP, if the chest manager says a chest should show, round completion is delayed
			// for the chest view. PVP_LocksJustBroken is set so that the camera reframes once
			// enough criticals are earned.
			if (gameroundstate == GameRoundState.PlayerRoundCompleteFromAttacksSetUp &&
				PVP_Active == true &&
				pvp_trphyChestManager.CheckForShowingChest(gameroundstate)==true)
			{
				gameroundstate = GameRoundState.PVP_ChestViewSetUp;
				PVP_LocksJustBroken = true;
			}
			// Round completion. The setup frame counts the survivors and processes every monster
			// newly at 0 health but not yet Dead: it starts the kill fade, plays the sound and
			// spawns coins.
			if (gameroundstate == GameRoundState.PlayerRoundCompleteFromAttacksSetUp ||
				gameroundstate == GameRoundState.PlayerRoundOverUpdateUntilReady)
			{
				if (gameroundstate == GameRoundState.PlayerRoundCompleteFromAttacksSetUp)
				{
					CurrentNumberOfMonstersAlive = 0;
					PlayerKilledAnEnemy_WaitForEnemyToBeDeleted = false;
					for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
					{
						if (monsters[monsterid].battledata.Health <= 0 &&
							monsters[monsterid].Dead == false)
						{
							// The seen counter, indexed by template id, is increased only for
							// Monster instances that were not already Dying.
							if (monsters[monsterid].battledata.Dying == false)
							{
                                if (monsters[monsterid] is Monster)
                                {
                                    this.MonstersSeenThisRound_Temp[(monsters[monsterid] as Monster).TemplateCharacterArrayIndexID]++;
                                }
							}
							monsters[monsterid].SetKillFade();
							PlayerKilledAnEnemy_WaitForEnemyToBeDeleted = true;
							PlaySpecificSoundEffect(SoundEffectType.InGame_MonsterDead);
							this.CreateCoins(monsterid);
							// On the player's turn each kill counts toward EnemiesKilledThisRound
							// and may start a capture. A capture switches the overlay to the
							// capture game; otherwise risky coins fly toward the monster and a
							// poison-style puff appears 45 units above it.
							if (PlayerTakingTurn == true)
							{
								this.EnemiesKilledThisRound++;
								bool bTryingToCapture = CaptureEnemy(monsterid);

								if (bTryingToCapture == true)
								{
									GameOverlayController.gameloopOverLayMode = GameLoopOverLayMode.CaptureMonsterGameSetUp;
									riskydicecontroller.Reset();
								}
								else
								{
									// SpawnWithVelocityToMonster is a static switch set only
									// around this SpawnCoins call, so other SpawnCoins calls spawn
									// without it.
									RiskyDiceController.SpawnWithVelocityToMonster = true;
									riskydicecontroller.SpawnCoins(this);
									PoisonDeathEffect thisPoisonDeathEffect = new PoisonDeathEffect();
									thisPoisonDeathEffect.SpawnPosionDeathEffect(monsters[monsterid].vLocation - new Vector2(0, 45), new Vector3(0.8f, 0.8f, 0.8f), 1, 0.8f, 30);
									RiskyDiceController.SpawnWithVelocityToMonster = false;
									gameroundstate = GameRoundState.PlayerRoundOverUpdateUntilReady;
								}

							}
							// The overlay mode is global. Once one monster starts a capture, every
							// later monster in this loop also skips the overkill bonus on this
							// frame.
							if (GameOverlayController.gameloopOverLayMode != GameLoopOverLayMode.CaptureMonsterGameSetUp)
							{
								GiveOverkillBonus(monsters[monsterid].vLocation, monsters[monsterid].battledata.Health);
							}
						}
						else if (monsters[monsterid].battledata.Health > 0)
						{
							// Only monsters with health above 0 are counted alive; ones already
							// marked Dead are ignored.
							CurrentNumberOfMonstersAlive++;
						}
					}
					// Round completion then waits in PlayerRoundOverUpdateUntilReady, unless the
					// state is MonsterCapturedSetUp or a trophy screen is up.
					if (gameroundstate != GameRoundState.MonsterCapturedSetUp &&	PrilaTro.PVP_Criticals.PVP_EarnTrophyDiceRewardDisplay.ScreenACtive==false)
					{
						gameroundstate = GameRoundState.PlayerRoundOverUpdateUntilReady;
					}

				}
				// This runs only while no overlay is showing. The first monster whose fade has
				// reached alpha 0 is marked Dead and reported to the quest tracker, and the wait
				// flag is then cleared, so each kill wait ends with one monster.
				if (GameOverlayController.gameloopOverLayMode == GameLoopOverLayMode.NoOverlay)
				{
					if (PlayerKilledAnEnemy_WaitForEnemyToBeDeleted == true)
					{
						for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
						{
							if (PlayerKilledAnEnemy_WaitForEnemyToBeDeleted == true)
								if (monsters[monsterid].battledata.Health <= 0 &&
									monsters[monsterid].fAlpha == 0 &&
									monsters[monsterid].Dead == false)
								{
									monsters[monsterid].Dead = true;
									QuestTracker.questtracker.MonsterKilled(monsters[monsterid].TemplateCharacterArrayIndexID, monsters[monsterid].battledata.SpecialMonsterLevel, BossActiveNow);

									if (PVP_Active == true)
									{
										// After a PVP chest view, the whole screen is reframed
										// once CritcalsEarned reaches CriticalTarget.
										if (PVP_LocksJustBroken == true)
										{
											if (PrilaTro.PVP_Criticals.PVP_Critical_Manager.CritcalsEarned >= PrilaTro.PVP_Criticals.PVP_Critical_Manager.CriticalTarget)
											{
												PVP_LocksJustBroken = false;
												CameraControllerForGame.SetCameraPositionForEntireScreen(localplayer.heroes[SelectedLocalPlayerID], monsters, coins);
											}
										}
									}
									PlayerKilledAnEnemy_WaitForEnemyToBeDeleted = false;
								}
						}
					}
					else
					{
						// Nothing advances while the hero's health bar still shows a pending
						// bonus.
						bool bSafetoContinue = true;

						if (localplayer.heroes[SelectedLocalPlayerID].battledata.characterhealthbar.HealthBonusValue > 0)
						{
							bSafetoContinue = false;
						}
						if (bSafetoContinue == true)
						{
							bool bAllMonstersDead = true;
							// Cycle through the monsters
							for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
							{
								if (monsters[monsterid].Dead == false)
								{
									bAllMonstersDead = false;
								}
							}

							// With monsters remaining, turn order advances. If some party member
							// has still to attack, the quick mode returns to PlayerTurnSetUp;
							// otherwise the AI turn follows once the coins are collected.
							if (bAllMonstersDead == false)
							{
								// Cycle to enemey round if any dice are remaining, otherwise, no more enemies, let the player choose to advance
								SetTurnTakenAfterTurActive(localplayer.heroes[SelectedLocalPlayerID]);
								if (HasThisHeroAndAllTheirMonstersAttacked(localplayer.heroes[SelectedLocalPlayerID]) == false)
								{
									gameroundstate = GameRoundState.WaitForRsikyDiceSetUp;
                                    this.RiskyDiceCollectionModeIsQuick_CycletoPlayerTurnSetUp = true;
									if (RiskyDiceController.NumberOFRiskyDice > 0)
									{
									}
								}
								else
								{
									gameroundstate = GameRoundState.WaitForRsikyDiceSetUp;
                                    this.RiskyDiceCollectionModeIsQuick_CycletoPlayerTurnSetUp = false;
								}

							}
							else
							{
								// With every monster Dead, the exit flag hands over to the
								// level-end gate.
								WaitForFadeBeforeGoingToDungeonIntroSetUp = true;
							}
						}
					}
				}
			}
			// Capture result. On the setup frame every caught monster either walks 10000 units to
			// the right (capture game lost) or has its alpha changed (capture won).
			if (gameroundstate == GameRoundState.MonsterCapturedSetUp ||
				gameroundstate == GameRoundState.MonsterCaptured)
			{
				if (gameroundstate == GameRoundState.MonsterCapturedSetUp)
				{
                    this.SlotFullMessageDisplayed = false;
                    this.TimerForCaptured = 0;
					gameroundstate = GameRoundState.MonsterCaptured;
					for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
					{
						if (monsters[monsterid].HasBeenCaught == true)
						{
							if (CaptureDiceManager.PlayerLostCaptureGameGame == true)
							{
								monsters[monsterid].TargetWorldPosition.X = monsters[monsterid].vLocation.X + 10000;
								monsters[monsterid].AllowCharacterMovement = true;
							}
							else
							{
								monsters[monsterid].SetAlpha(true, 0, 0.2f, 1);
							}
						}

					}

					this.turnbanner.SetTurnBannerTransition(true, true);
				}

				this.TimerForCaptured += DeltaTime;

				// A lost capture skips the captured sequence; once TimerForCaptured passes 0.5,
				// the loop over MultiTouchTapArray sets the exit flag.
				if (CaptureDiceManager.PlayerLostCaptureGameGame == true)
				{
					if (TimerForCaptured > 0.5f)
					{
						for (int tapID = 0; tapID < MultiTouchTapArray.Length; tapID++)
							WaitForFadeBeforeGoingToDungeonIntroSetUp = true;
						
					}
				}
				else
				{
					bool bLevelEarned;
					// The captured sequence receives TimerForCaptured by reference, so it can
					// change the timer. A false bLevelEarned makes the tap-to-continue below
					// available.
					bool bAllCapturedEnemiesProcessed = capturedenemysequence.UpdateCapturedEnemySequence(DeltaTime, this, out bLevelEarned, GameFont, MultiTouchTapArray, localplayer,SelectedLocalPlayerID, ref TimerForCaptured, this.MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp);
					if (bLevelEarned == false)
					{
						this.SlotFullMessageDisplayed = true;
					}

					// When every captured enemy has been processed, each caught monster's alpha is
					// changed again and it drops coins worth Rnd.Next(50, 100), that is 50 to 99.
					if (bAllCapturedEnemiesProcessed == true)
					{

						for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
						{
							if (monsters[monsterid].HasBeenCaught == true)
							{
								monsters[monsterid].SetAlpha(true, 0.3f, 1, 0);
								this.SpawnGameCoinsWithValues(Rnd.Next(50, 100), monsters[monsterid].vLocation);
								 this.SlotFullMessageDisplayed = true;
							}
						}
					}

					// After 0.5, a tap leaves the room only while no coin is active and no poison
					// effect is running.
					if (TimerForCaptured > 0.5f)
					{
						if (this.SlotFullMessageDisplayed == true)
						{
							for (int tapID = 0; tapID < MultiTouchTapArray.Length; tapID++)
							{
								if (MultiTouchTapArray[tapID].X >= 0)
								{
									bool bPreventClick = false;
									foreach (Coins thisCoin in coins)
									{
										if (thisCoin.bActive == true)
										{
											bPreventClick = true;
										}
									}
									if (poisoneffect.EffectActive == true)
									{
										bPreventClick = true;
									}
									if (bPreventClick == false)
									{
										WaitForFadeBeforeGoingToDungeonIntroSetUp = true;
									}
								}
							}
						}
					}
				}
			}

			// AI attack. The whole block is held during the EnemyRollAsManyDice tutorial. On setup
			// the calculator records the base points, item points and the damage done, all before
			// any block reduction.
			if (gameroundstate == GameRoundState.AIAttackingSetUp ||
				gameroundstate == GameRoundState.AIAttacking)
			{
				if (tutorialmode != ActiveTutorialMode.EnemyRollAsManyDice)
				{
					bool bAttackComplete;
					if (gameroundstate == GameRoundState.AIAttackingSetUp)
					{
						AttackPowerCalculator.AddBasePoints(CurrentAttackValue, localplayer.heroes[SelectedLocalPlayerID]);
						AttackPowerCalculator.SetItemPoints(CurrentAttackValue);
						AttackPowerCalculator.AttackPressed_DamageDone(CurrentAttackValue, CurrentPoisonAttackValue, CurrentHealthBonusValue, localplayer.heroes[SelectedLocalPlayerID]);

						// A risky tower block multiplies the attack and truncates it to an int:
						// with a multiplier of 0.5, 17 becomes 8.
						if (RiskyTowerActive && RiskyTowerItems.BlockActive)
						{
							this.CurrentAttackValue = (int)(CurrentAttackValue * RiskyTowerItems.BlockMultiplier);
						}

						SetUpAttackInfo(false);
						AttackPowerCalculator.Reset();

						bool bComplete = false;
						// Only the first monster with Attacking set is treated as the attacker.
						for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
						{
							if (bComplete == false)
							{
								if (monsters[monsterid].Attacking == true)
								{
									bComplete = true;
																		
									// Multi-target health heals every living monster and then sets
									// the bonus to 0, so the single heal that follows adds nothing
									// and the attacker is not healed twice.
									if (this.MultiTargetDiceForHealth == true && CurrentHealthBonusValue > 0)
									{
										for (int tartMonster = 0; tartMonster < monsters.Length; tartMonster++)
										{
											if (monsters[tartMonster].battledata.Health > 0)
											{
												SpawnExplodingThings(monsters[tartMonster].vLocation, PrilaTro.ExplosionEmitterGraphics.TypeToUse.Standard, CurrentHealthBonusValue);
												healthupeffect.SpawnHealthEffect(monsters[tartMonster], CurrentHealthBonusValue);
												monsters[tartMonster].IncreaseHealth(CurrentHealthBonusValue);
											}
										}
										this.CurrentHealthBonusValue = 0;
									}
									

									SpawnExplodingThings(monsters[monsterid].vLocation, PrilaTro.ExplosionEmitterGraphics.TypeToUse.Standard, CurrentHealthBonusValue);
									healthupeffect.SpawnHealthEffect(monsters[monsterid], CurrentHealthBonusValue);
									monsters[monsterid].IncreaseHealth(CurrentHealthBonusValue);
								}
							}
						}
						
                        gameroundstate = GameRoundState.AIAttacking;
						Dice.BeginLerp(true);
					}
                    UpdatePlayerAttack(out bAttackComplete);
					// When the attack finishes, deaths are marked, and nothing further happens
					// until everyone has finished dying.
					if (bAttackComplete == true)
					{
						this.CheckForDeadPlayerAndMonsters_AndSetToDying();
						bool bAllMonstersFinishedDying = CheckToSeeIfEveryoneHasFinishedDying();
						// See if any hero or ally monster is going to diw this round?
						if (bAllMonstersFinishedDying == true)
						{
							// A dying assigned pet that can still be revived opens the phoenix
							// revive; here petid indexes PetMonsters directly, and the last such
							// pet found is the one recorded.
							for (int petid = 0; petid < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; petid++)
							{
								if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster.battledata.Dying == true &&
															   localplayer.heroes[SelectedLocalPlayerID].PetMonsters[petid].petmonster.battledata.ReviveRejected_NowPermanentlyDead == false)
								{
									PheonixUp_PurchaseInGame.PhoenixUpIsFromPoisoning = false;
									gameroundstate = GameRoundState.PheonixUpSetUp;
									PheonixUpPopUpButton.HeroNotMonster = false;
									PheonixUpPopUpButton.MonsterOrHeroID = petid;
								}
							}
							// A hero below 1 health overrides any pet choice.
							if (localplayer.heroes[SelectedLocalPlayerID].battledata.Health < 1)
							{
								PheonixUp_PurchaseInGame.PhoenixUpIsFromPoisoning = false;
								gameroundstate = GameRoundState.PheonixUpSetUp;
								PheonixUpPopUpButton.HeroNotMonster = true;
								PheonixUpPopUpButton.MonsterOrHeroID = SelectedLocalPlayerID;
							}
							else if (gameroundstate != GameRoundState.PheonixUpSetUp)
							{
								if (Dice.ReRollOffset == Dice.RollOffsetOffscreenTarget)
								{
									gameroundstate = GameRoundState.AIDiceRollingSetUp;
								}
							}
						}
					}
				}
			}
			
			// Risky dice collection. The setup flag is true only on the first frame. If there are
			// risky dice, the camera frames everything; if not, quick mode jumps straight to
			// PlayerTurnSetUp.
			if (gameroundstate == GameRoundState.WaitForRsikyDiceSetUp ||
				gameroundstate == GameRoundState.WaitForRsikyDice)
			{
				bool bSetUpRiskyDice = false;
				if (gameroundstate == GameRoundState.WaitForRsikyDiceSetUp)
				{
					bSetUpRiskyDice = true;
					gameroundstate = GameRoundState.WaitForRsikyDice;

				}
				if (RiskyDiceController.NumberOFRiskyDice > 0 &&
					bSetUpRiskyDice == true)
				{
					CameraControllerForGame.SetCameraPositionForEntireScreen(localplayer.heroes[SelectedLocalPlayerID], monsters, coins);
				}
				else
				{
					if (bSetUpRiskyDice == true &&
					    this.RiskyDiceCollectionModeIsQuick_CycletoPlayerTurnSetUp == true)
					{
						gameroundstate = GameRoundState.PlayerTurnSetUp;
					}
				}

				bool bGameLoopMayContunue = false;
				// The rest waits until the world origin is within 10 units of its target in X and
				// Y. For example, a target of (400,300) and a current origin of (394,296) are 7.2
				// apart, so the coins spawn.
				if (Vector2.Subtract(new Vector2(TargetWorldOriginandScale.X, TargetWorldOriginandScale.Y), new Vector2(WorldOriginandScale.X, WorldOriginandScale.Y)).Length() < 10)
				{
					if (RiskyDiceController.NumberOFRiskyDice > 0)
					{
						riskydicecontroller.SpawnCoins(this);
					}
					bGameLoopMayContunue = true;
					// In non-quick mode the AI turn also waits until every coin is inactive.
					if (this.RiskyDiceCollectionModeIsQuick_CycletoPlayerTurnSetUp == false)
					{
						foreach (Coins thisCoin in coins)
						{
							if (thisCoin.bActive == true)
							{
								bGameLoopMayContunue = false;
							}
						}
					}
				}

				if (bGameLoopMayContunue == true)
				{
					if (this.RiskyDiceCollectionModeIsQuick_CycletoPlayerTurnSetUp == true)
					{
						gameroundstate = GameRoundState.PlayerTurnSetUp;
					}
					else
					{
						gameroundstate = GameRoundState.AITurnSetUp;
					}
				}
			}
            // Shuffle purchase popup. The setup frame records the purchase location as in-battle,
            // and input is emptied after every update of the popup.
            if (gameroundstate == GameRoundState.ActivateShuffle_PurchaseSetUp ||
                gameroundstate == GameRoundState.ActivateShuffle_Purchase)
            {
                if (gameroundstate == GameRoundState.ActivateShuffle_PurchaseSetUp)
                {
                    this.ShufflePopUp = new PVP_Criticals.SHufflePurchasePopUpButton();
                    this.ShufflePopUp.SetUpShufflePopUp(localplayer);
                    gameroundstate = GameRoundState.ActivateShuffle_Purchase;
                    PrilaTro.Metrics.iap_Transactions.SetLocation((int)IapLocation.inBattleForTurns);
                }

                this.ShufflePopUp.UpdateShufflePopUp(MultiTouchTapArray, DeltaTime, this.localplayer, this.GameFont);
                EmptyInput_EachFrame();

            }


            // Phoenix revive. PVP has no popup: the character is made permanently dead and the
            // flow continues at once as a forced revival.
            if (gameroundstate == GameRoundState.PheonixUpSetUp ||
                    gameroundstate == GameRoundState.PhoenixUp)
            {
                    bool bForcedRevival = false;
                    if (PVP_Active == true)
                    {
                        bForcedRevival = true;
                        PermamnentlyKillRevivalCharacter();
                    }
                    else
                    {


                        // On the first frame the purchase location is recorded and a new popup is
                        // built for the local player.
                        if (gameroundstate == GameRoundState.PheonixUpSetUp)
                        {
                            PrilaTro.Metrics.iap_Transactions.SetLocation((int)IapLocation.onDeathAutorevive);
                            this.pheonixUpPopUp = new PheonixUpPopUpButton(localplayer, this.GameFont);
                            SetUpPheonixUpRound();
                        }

                        // BeginRevive is read before the update, so RevivePlayerOrMonster runs
                        // only on the frame it changes from false to true. A rejection makes the
                        // character permanently dead instead.
                        bool bBeginRevive_SaveState = pheonixUpPopUp.BeginRevive;
                        bool bReviveRejected = false;
                        bForcedRevival = this.pheonixUpPopUp.UpdatePeonixUpPopUp(MultiTouchTapArray, DeltaTime, localplayer.heroes[SelectedLocalPlayerID], out bReviveRejected,localplayer,this,GameFont,this.SelectedLocalPlayerID);

                        if (bBeginRevive_SaveState == false && pheonixUpPopUp.BeginRevive == true)
                        {
                            RevivePlayerOrMonster();
                        }
                        else if (bReviveRejected == true)
                        {
                            PermamnentlyKillRevivalCharacter();
                        }
                    }



                    // Once the popup reports completion, the hero and monster health bars are
                    // shown again.
                    if (bForcedRevival == true)
                    {
                        Hero.DrawHudBarForHero = true;
                        Monster.DrawHealthBarsForMonsters = true;
                        // After a poison revive, the camera X returns to the saved point, and the
                        // waiting flag is cleared on the hero or on the pet at MonsterOrHeroID.
                        if (PheonixUp_PurchaseInGame.PhoenixUpIsFromPoisoning == true)
                        {
							
                            TargetWorldOriginandScale.X = PhoenixUpReturnPointX_worldOrigin;
                            if (PheonixUpPopUpButton.HeroNotMonster == true)
                            {
                                localplayer.heroes[SelectedLocalPlayerID].CharacterIsWaitingForRevivalFromPoisonMessage = false;
                            }
                            else
                            {
                                localplayer.heroes[SelectedLocalPlayerID].PetMonsters[PheonixUpPopUpButton.MonsterOrHeroID].petmonster.CharacterIsWaitingForRevivalFromPoisonMessage = false;
                            }
                        }

                        // In PVP, assigned pets at 0 health or below are marked Dead.
                        if (PVP_Active == true)
                        {
                            for (int petid = 0; petid < localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; petid++)
                            {
                                if (localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid] > -1)
                                {
                                    if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.Health <= 0)
                                    {
                                        localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.Dead = true;
                                        localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.Dead = true;
                                    }
                                }
                            }
                        }


                        // Next state: a hero still below 1 health means death, a poison revive
                        // goes back to the player's dice, and any other revive lets the next
                        // monster attack.
                        if (localplayer.heroes[SelectedLocalPlayerID].battledata.Health < 1) // Player Died even after paid revive
                        {
                            gameroundstate = GameRoundState.PlayerDeadFromHPSetUp;

                        }
                        else if (PheonixUp_PurchaseInGame.PhoenixUpIsFromPoisoning == true)
                        {
                            gameroundstate = GameRoundState.PlayerDiceRolling;
                        }
                        else
                        {
                            gameroundstate = GameRoundState.AIDiceRollingSetUp;
                        }

                        // For poison, a dead hero becomes a poison death and the poison flag is
                        // cleared. Otherwise another assigned pet still waiting for its revival
                        // message opens the phoenix again, this time with MonsterOrHeroID set from
                        // the slot map.
                        if (PheonixUp_PurchaseInGame.PhoenixUpIsFromPoisoning == true)
                        {
                            if (localplayer.heroes[SelectedLocalPlayerID].battledata.Health < 1) // Player Died even after paid revive
                            {
                                gameroundstate = GameRoundState.PlayerDeadFromPoisonSetUp;
                                PheonixUp_PurchaseInGame.PhoenixUpIsFromPoisoning = false;
                            }
                            else
                            {
                                for (int petid = 0; petid < localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; petid++)
                                {
                                    if (localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid] > -1)
                                    {
                                        if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.CharacterIsWaitingForRevivalFromPoisonMessage &&
										    (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.ReviveRejected_NowPermanentlyDead == false) &&
                                            !PVP_Active)
                                        {
                                            PheonixUpPopUpButton.MonsterOrHeroID = localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid];
                                            gameroundstate = GameRoundState.PheonixUpSetUp;

                                        }
                                    }
                                }
                            }

                            if (gameroundstate != GameRoundState.PheonixUpSetUp)
                            {
                                for (int petid = 0; petid < localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; petid++)
                                {
                                    if (localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid] > -1)
                                    {
                                        if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[petid]].petmonster.battledata.Health > 0)
                                        {
                                        }

                                    }
                                }

                            }

                        }
                        if (PVP_Active == true)
                        {
                            CameraControllerForGame.SetCameraPositionForEntireScreen(localplayer.heroes[SelectedLocalPlayerID], monsters, coins);

                        }
                        // A PVP death shows the trophy reward screen first, with the death state
                        // saved in statetorevertto.
                        if (PVP_Active == true)
                        {
                            if (gameroundstate == GameRoundState.PlayerDeadFromHPSetUp ||
                                gameroundstate == GameRoundState.PlayerDeadFromPoisonSetUp)
                            {
                                PrilaTro.PVP_Criticals.PVP_EarnTrophyDiceRewardDisplay.statetorevertto = gameroundstate;
                                gameroundstate = GameRoundState.PVP_EarnedTrophiesSetUp;
                            }
                        }

                    }
            }



			// AI turn setup. The speed-up button is offered only after at least 2 levels of the
			// first area are completed.
			if (gameroundstate == GameRoundState.AITurnSetUp)
			{
				GameSpeedModifier.Feature_SpeedUpButtonEnabled = true;
				if (Player.CompletedLevelsPerArea[0] < 2)
				{
					GameSpeedModifier.Feature_SpeedUpButtonEnabled = false;
				}

				this.CheckTutorial(0);

				PlayerTakingTurn = false;

				// Each true result from a monster's turn-start poison lowers
				// CurrentNumberOfMonstersAlive and gives a health bonus. If no monster then has
				// health above 0, the round waits for its rewards to finish.
				for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
				{
					// Run Poison on Turn Start
					bool bPoisonStarted = monsters[monsterid].DoPoisonDamageAtStartOfTurn(this, poisoneffect);
					if (bPoisonStarted == true)
					{
						CurrentNumberOfMonstersAlive--;
						// If All the Monsters have died, wait for reward roundto end
						bool bEveryoneIsDead = true;
						GiveHealthBonusAfterPoisonDeath(monsters[monsterid]);
						for (int monsterint = 0; monsterint < monsters.Length; monsterint++)
						{
							if (monsters[monsterint].battledata.Health > 0)
							{
								bEveryoneIsDead = false;
							}
						}
						if (bEveryoneIsDead == true)
						{
							gameroundstate = GameRoundState.WaitingForRoundToEndAFterPoisonMonsterDeath;
						}


					}
				}
				AttackPowerCalculator.Reset();
				// Dead or dying monsters are not ready, every other monster is made ready, and
				// none is attacking yet. When AllowEnemiesToAttack is false the state stays
				// AITurnSetUp, so this whole block, poison included, runs again next frame.
				if (AllowEnemiesToAttack == true)
				{
					for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
					{
						if (monsters[monsterid].Dead == true ||
							monsters[monsterid].battledata.Dying == true)
						{
							monsters[monsterid].ReadyToAttack = false;
							monsters[monsterid].Attacking = false;
						}
						else
						{
							monsters[monsterid].ReadyToAttack = true;
							monsters[monsterid].Attacking = false;
						}
					}

                    if (gameroundstate != GameRoundState.WaitingForRoundToEndAFterPoisonMonsterDeath)
                    {
                        gameroundstate = GameRoundState.AIDiceRollingSetUp;
                    }
					ResetAttack_Health_Poison_Values();

                    turnbanner.SetTurnBannerTransition(false, false);
				}
			}

			// Picks the next monster to attack. A risky tower miss rolls Rnd.Next(0, 100) against
			// the chance times 100: a chance of 0.25 skips on rolls 0 to 24, which is 25 times in
			// 100.
			if (gameroundstate == GameRoundState.AIDiceRollingSetUp ||
				gameroundstate == GameRoundState.AIDiceRolling)
			{
				if (gameroundstate == GameRoundState.AIDiceRollingSetUp)
				{
					if (RiskyTowerActive == true &&
						RiskyTowerItems.MonsterMissATurnActive == true)
					{
						int bMonstersMisses = Rnd.Next(0, 100);
						if (bMonstersMisses < RiskyTowerItems.MonsterMissAturnChancePercent * 100)
						{
							gameroundstate = GameRoundState.AISkippingTurnSetUp;
						}
					}
					// The dice HUD is lerped on screen if it is offset vertically while its target
					// is 0, or if its target is anything other than the offscreen target.
					if (Dice.ReRollOffset.Y != 0 &&
						DiceHudTargetOffset.Y == 0)
					{
						Dice.BeginLerp(false);
					}
					else if (DiceHudTargetOffset != Dice.RollOffsetOffscreenTarget)
					{
						Dice.BeginLerp(false);
					}

					bool bBeginAI = true;
					bool bMonsterFound = false;
					// The first monster that is ready and alive is chosen. Its ReadyToAttack is
					// cleared, so each later pass picks the next one. Monsters checked before it
					// get Attacking cleared.
					for (int monsterid = 0; monsterid < monsters.Length; monsterid++)
					{
						if (bMonsterFound == false)
						{
							if (monsters[monsterid].ReadyToAttack == true &&
							    monsters[monsterid].battledata.Health >0)
							{
								ItemEffectsCalculator.SetAttackerElement(monsters[monsterid]);
								ItemEffectsCalculator.SetAttackerItemIDArray(monsters[monsterid]);
								monsters[monsterid].ReadyToAttack = false;
								monsters[monsterid].Attacking = true;
								CurrentAttackingMonsterName = monsters[monsterid].CharacterName;
								TurnBanners.NameJustChanged = true;
								// The AI controller is told whether this attacker is a Hero. The
								// camera then moves to its X over 2.0, keeping the target Y and
								// the default dungeon zoom.
								monsters[monsterid].monsterAIcontroller.SetUpAIControllerForNewRound(Rnd, monsters[monsterid] is Hero);
								bBeginAI = false;
								bMonsterFound = true;
								ResetAttack_Health_Poison_Values();
								SetUpMonsterDice(monsters[monsterid]);
								SetWorldOriginAndScale(WorldOriginandScale, new Vector3(monsters[monsterid].vLocation.X, TargetWorldOriginandScale.Y, Dungeon.DefaultDungeonZoom), 2.0f);

							}
							else
							{
								monsters[monsterid].Attacking = false;
							}
						}
					}
					if (tutorialmode == ActiveTutorialMode.None)
					{
						CheckTutorial(4);
					}

					if (tutorialmode != ActiveTutorialMode.None)
					{
						this.CheckMonstersForTutorial(bBeginAI);
					}

			
					// With no monster left to attack, the AI phase ends. A chosen skip still uses
					// up the selected monster's turn, but it is overridden when no monster was
					// ready.
					if (bBeginAI == true)
					{
						gameroundstate = GameRoundState.BetweenRoundsPostAISetUp;
						turnbanner.SetTurnBannerTransition(false, true);
						Dice.BeginLerp(true);
					}
					else if (gameroundstate != GameRoundState.AISkippingTurnSetUp)
					{
						DiceRollingHUD.SetDiceRollingHUDClr(false, false);
						DiceHUDLerpTimer = 0;
						DiceHudTargetOffset = Vector2.Zero;
                        
						gameroundstate = GameRoundState.AIDiceRolling;
					}


				}
				// UpdateAI also runs on the setup frame, once the state has become AIDiceRolling.
				if (gameroundstate == GameRoundState.AIDiceRolling)
				{
					UpdateAI();
				}
			}
			// Skipped turn. A fresh GameLoop_TurnSkip is shown until it reports completion, and
			// then the next monster is picked.
			if (gameroundstate == GameRoundState.AISkippingTurnSetUp ||
				gameroundstate == GameRoundState.AISkippingTurn)
			{
				if (gameroundstate == GameRoundState.AISkippingTurnSetUp)
				{
					gameroundstate = GameRoundState.AISkippingTurn;
					turnskip = new GameLoop_TurnSkip();
				}

				bool bTurnSKipSetupComplete = turnskip.UpdateTurnSkip(DeltaTime, MultiTouchTapArray);

				if (bTurnSKipSetupComplete == true)
				{
					gameroundstate = GameRoundState.AIDiceRollingSetUp;
				}
			}

			// Between rounds. The dice HUD lerps off screen, and once it is within 15 units of its
			// target the player's turn starts. The whole block is held during the
			// EnemyRollsAOneHold tutorial.
			if (gameroundstate == GameRoundState.BetweenRoundsPostAISetUp ||
				gameroundstate == GameRoundState.BetweenRoundsPostAI)
			{

				if (tutorialmode != ActiveTutorialMode.EnemyRollsAOneHold)
				{
					if (gameroundstate == GameRoundState.BetweenRoundsPostAISetUp)
					{
                        this.turnbanner.SetTurnBannerTransition(false, true);
						DiceHudTargetOffset = OffScreenOffset;
						DiceHUDLerpTimer = 0;
						WaitTimer = 0;
						gameroundstate = GameRoundState.BetweenRoundsPostAI;
					}
					if ((DiceHudOffset - DiceHudTargetOffset).Length() < 15)
					{
						DiceRollingHUD.SetDiceRollingHUDClr(true, false);
						DiceHudTargetOffset = OffScreenOffset;

						DiceHUDLerpTimer = 0;
						gameroundstate = GameRoundState.PlayerTurnSetUp;
						if (tutorialmode == ActiveTutorialMode.EnemyFirstAttackOnPlayer)
						{
							DeactivateTutorial();
						}
					}
				}
			}

			// Each entry builds a new SpecialController, which is then updated every frame while
			// the specials state is active.
			if (gameroundstate == GameRoundState.SpecialsSetup ||
				gameroundstate == GameRoundState.Specials)
			{
				if (gameroundstate == GameRoundState.SpecialsSetup)
				{
					gameroundstate = GameRoundState.Specials;
					specials_ontroller = new PrilaTro.Specials.SpecialController(this);
				}
				specials_ontroller.UpdateSpecialsController(DeltaTime, MultiTouchTapArray, this);
			}

			// Each entry builds and sets up a new FreedomRoomController, which is then updated
			// every frame.
			if (gameroundstate == GameRoundState.FreedomRoomSetUp ||
				gameroundstate == GameRoundState.FreedomRoom)
			{
				if (gameroundstate == GameRoundState.FreedomRoomSetUp)
				{
					freedomeroommanager = new FreedomRoomController();
					freedomeroommanager.SetUpFreedomRoom();
					gameroundstate = GameRoundState.FreedomRoom;
				}
				freedomeroommanager.UpdateFreedomRoomManagr(DeltaTime, this, MultiTouchTapArray, screenfade, localplayer, ref MusicMngr);
			}

			// After every monster dies to poison, the round ends only once no coin is active, the
			// health effect has finished, the level-end micro timer is 0 and no poison effect is
			// running.
			if (gameroundstate == GameRoundState.WaitingForRoundToEndAFterPoisonMonsterDeath)
			{
				bool bRoundMayEnd = true;
				foreach (Coins thisCoin in coins)
				{
					if (thisCoin.bActive == true)
					{
						bRoundMayEnd = false;
					}
				}
				if (healthupeffect.CheckActive() == true)
				{
					bRoundMayEnd = false;
				}
				if (gameloopcoincounter.MicroTimerForLevelEnd > 0)
				{
					bRoundMayEnd = false;
				}
				if (poisoneffect.EffectActive == true)
				{
					bRoundMayEnd = false;
				}
				// The check for an unset exit flag stops the fade from being started again on
				// every frame after the first. PVP shows its trophy ending first instead.
				if (bRoundMayEnd == true &&
					WaitForFadeBeforeGoingToDungeonIntroSetUp == false)
				{
					if (PVP_Active == true &&
						PrilaTro.PVP_Criticals.PVP_EarnTrophyDiceRewardDisplay.ShownEnding == false)
					{
						PrilaTro.PVP_Criticals.PVP_EarnTrophyDiceRewardDisplay.statetorevertto = gameroundstate;
						gameroundstate = GameRoundState.PVP_EarnedTrophiesSetUp;
					}
					else
					{
						screenfade.BeginFade(true);
						WaitForFadeBeforeGoingToDungeonIntroSetUp = true;
					}
				}
			}

			
			// Poison death. The game over starts in poison mode, with two purple puffs 35 and 45
			// units above the hero. The state always becomes GamePlayOverFromDeath on this frame,
			// so PlayerDeadFromPoison never persists.
			if (gameroundstate == GameRoundState.PlayerDeadFromPoisonSetUp ||
				gameroundstate == GameRoundState.PlayerDeadFromPoison)
			{
				if (gameroundstate == GameRoundState.PlayerDeadFromPoisonSetUp)
				{
					this.gameoverevent = new GameOverEvent();
					CharacterDamagePercentOverlay.LerpOffScreen();
					this.gameoverevent.SetUpGameOver(true,ref MusicMngr);
					poisoneffect.SpawnPosionDeathEffect(localplayer.heroes[SelectedLocalPlayerID].vLocation - new Vector2(0, 35), new Vector3(0.8f, 0, 1f));
					poisoneffect.SpawnPosionDeathEffect(localplayer.heroes[SelectedLocalPlayerID].vLocation - new Vector2(0, 45), new Vector3(0.8f, 0, 1f));

                    turnbanner.SetTurnBannerTransition(true, true);
				}
				gameroundstate = GameRoundState.GamePlayOverFromDeath;
			}
			// Death from lost health. The game over starts in non-poison mode and goes straight to
			// GamePlayOverFromDeath.
			if (gameroundstate == GameRoundState.PlayerDeadFromHPSetUp)
			{
				this.gameoverevent = new GameOverEvent();
				CharacterDamagePercentOverlay.LerpOffScreen();
				this.gameoverevent.SetUpGameOver(false,ref MusicMngr);
                turnbanner.SetTurnBannerTransition(true, true);
				gameroundstate = GameRoundState.GamePlayOverFromDeath;
			}
			// When the game over sequence finishes, the fade starts toward the results screen, and
			// the health bars are turned back on once the screen is fully black.
			if (gameroundstate == GameRoundState.GamePlayOverFromDeath)
			{
				if (gameoverevent.UpdateGameOver(DeltaTime,MultiTouchTapArray) == true)
				{
					screenfade.BeginFade(true);
					nextgamestate = GameState.ResultsSetUp;
				}

				if (screenfade.FadeToBlackComplete == true)
				{
					Monster.DrawHealthBarsForMonsters = true;
					Hero.DrawHudBarForHero = true;
					
				}
			}
			

			// Updates shared by all states follow. They run after the state logic, so they see
			// this frame's state changes.
			UpdateHUD(GameFont);
			UpdateWorldOrigin();
			foreach (Coins thisCoin in coins)
			{
				// Each coin's UpdateCoins result is passed to the counter's AddCoins.
				gameloopcoincounter.AddCoins(thisCoin.UpdateCoins(DeltaTime, true, MultTouchTouchLocations, localplayer));
			}

			healthupeffect.UpdateHealthEffect(DeltaTime);
			UpdateDicePoints();
			// Dice update only when a dice set exists and no premium popup is open.
			if (Gamedice != null)
			{
				if (InGamePremiumPurchase.PremiumPopUpActive == false)
				{
					UpdateDice();
				}
			}
			UpdateMonsters();
			localplayer.heroes[SelectedLocalPlayerID].UpdateHero(DeltaTime);
			// The death skull is held during the EnemyRollsAOneHold tutorial.
			if( tutorialmode != ActiveTutorialMode.EnemyRollsAOneHold )
			{
				deathskull.UpdateSkull(DeltaTime);
			}
			CharacterDamagePercentOverlay.UpdateCharacterDamagePercentOverlay(DeltaTime);
			// PVP criticals are not updated during the stakes intro.
			if (PVP_Active == true &&
				gameroundstate != GameRoundState.PVP_DiceStakesSetUp &&
				gameroundstate != GameRoundState.PVP_DiceStakes)
			{
				pvp_criticalManager.UpdateCriticals(DeltaTime,MultiTouchTapArray);
			}
			tutorialhand.UpdateTtorialHand(MultTouchTouchLocations, this.coins, DeltaTime);
			
		}

		#endregion



	}
	#endregion
}
