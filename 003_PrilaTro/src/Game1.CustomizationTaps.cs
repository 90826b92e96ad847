using System.Collections.Generic;
using System.Linq;
using Xamarin;
using Xamarin.InAppBilling;
using Facebook;
#if __ANDROID__
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mono;
using Mono.Android;
using Xamarin.Facebook;
using Sony.Gaming.Edge;
using Sony.Gaming.Edge.Android;
using Com.Fyber.Requesters;
#endif

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

using HockeyApp.Android;


using KongregateXNA;
using KongregateXNA_Threaded;

using SponsorpayXamarin;

using KongregateEDGE;
using KongregateEDGE.API;
using KongregateEDGE.API.Data.Items;
using Coroutine = System.Collections.IEnumerator;
using AWSConnect;
using AWSConnect.Messages;


using GameSparks.Core;
using Amazon.GameSparks.AmazonWrapper;



namespace PrilaTro
{
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{

		public void SetUpUnlockableDiceList(int SelectedLocalPlayerID)
		{
			if (HeroSelectedForCustomizationRatherThanMonster)
			{
				CustomDiceListForSelectedCharacter = new Dice[localplayer.heroes[SelectedLocalPlayerID].battledata.AvalableBackUpDiceTypesList.Length];



				int DiceYIndex = 0;
				int DiceXIndex = 0;
				int MaxDiceHorizontally = 5;
				for (int i = 0; i < CustomDiceListForSelectedCharacter.Length; i++)
				{
					CustomDiceListForSelectedCharacter[i] = new Dice(Rnd, 1, 6, localplayer.heroes[SelectedLocalPlayerID].battledata.AvalableBackUpDiceTypesList[i], localplayer.heroes[SelectedLocalPlayerID].battledata.ElementType);

					CustomDiceListForSelectedCharacter[i].vLocation = new Vector2(ReferenceScreenRes.X * -1.4598f + 75 * DiceXIndex, ReferenceScreenRes.Y * .26f + 75 * DiceYIndex);
					CustomDiceListForSelectedCharacter[i].scale = 2f;

					DiceXIndex++;
					if (DiceXIndex == MaxDiceHorizontally)
					{
						DiceXIndex = 0;
						DiceYIndex++;
					}
				}
			}
			else
			{
				int SelectedPetMonsterID = 60000;
				for (int i = 0; i < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; i++)
				{
					if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].SelectedForSwap)
					{
						SelectedPetMonsterID = i;
					}
				}


				int NumberOfAvaliableBackupDice = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[SelectedPetMonsterID].petmonster.battledata.AvalableBackUpDiceTypesList.Length;
				CustomDiceListForSelectedCharacter = new Dice[NumberOfAvaliableBackupDice];


				int DiceYIndex = 0;
				int DiceXIndex = 0;
				int MaxDiceHorizontally = 5;
				for (int i = 0; i < NumberOfAvaliableBackupDice; i++)
				{
					CustomDiceListForSelectedCharacter[i] = new Dice(Rnd, 1, 6, localplayer.heroes[SelectedLocalPlayerID].PetMonsters[SelectedPetMonsterID].petmonster.battledata.AvalableBackUpDiceTypesList[i], localplayer.heroes[SelectedLocalPlayerID].PetMonsters[SelectedPetMonsterID].petmonster.battledata.ElementType);

					CustomDiceListForSelectedCharacter[i].vLocation = new Vector2(ReferenceScreenRes.X * -1.4598f + 75 * DiceXIndex, ReferenceScreenRes.Y * .26f + 75 * DiceYIndex);
					CustomDiceListForSelectedCharacter[i].scale = 2f;

					DiceXIndex++;
					if (DiceXIndex == MaxDiceHorizontally)
					{
						DiceXIndex = 0;
						DiceYIndex++;
					}
				}
			}
			SetUpCustomizableDiceList ();
		}

		public void SetNewPerksButtons(ButtonResult btnResult, bool setalphatozero)
		{
			switch (btnResult)
			{
			case ButtonResult.ConfirmSwitchMonster:
				{
					PerksButtons[3] = new FramedButton(ButtonResult.ConfirmSwitchMonster, new Vector2(-ReferenceScreenRes.X * 2f + ReferenceScreenRes.X * .117f, ReferenceScreenRes.Y * .49f), true, 0, 0.9f, false, 0, true, false, false, true, localplayer);
					PerksButtons[3].SetToAlternateButtonSize(0);
					PerksButtons[3].SetAllColours(.1f, .4f, .2f);

					PerksButtons[3].ButtonText.scale *= .8f;

					if (setalphatozero)
					{
						PerksButtons[3].SetAlpha(false, .3f, 0f, 1f);
					}
					break;
				}
			default:
				{
					break;
				}
			}
		}

		public void SetUpHeroCustomization()
		{

			PerksButtons = new FramedButton[5];

			PerksButtons[0] = new FramedButton(ButtonResult.GoBackFromCustomzeCharacter, new Vector2(-68, ReferenceScreenRes.Y * .48f), true, 0, 0.9f, false, 0, true, false, false, true, localplayer);
			PerksButtons[1] = new FramedButton(ButtonResult.OK_FromDiceCustomization, new Vector2(-ReferenceScreenRes.X - 68, ReferenceScreenRes.Y * .47f), true, 0, 0.9f, false, 0, true, false, false, true, localplayer);
			SetNewPerksButtons(ButtonResult.ConfirmSwitchMonster, false);
			PerksButtons[2] = new FramedButton(ButtonResult.OK_FromAddHealth, new Vector2(-ReferenceScreenRes.X - 68, ReferenceScreenRes.Y * .74f), true, 0, 0.9f, false, 0, true, false, false, true, localplayer);
			PerksButtons[4] = new FramedButton(ButtonResult.CancelSwitchMonster, new Vector2(-ReferenceScreenRes.X * 1f - ReferenceScreenRes.X * .117f, ReferenceScreenRes.Y * .49f), true, 0, 0.9f, false, 0, true, false, false, true, localplayer);

			for (int i = 0; i < PerksButtons.Length; i++)
			{
				PerksButtons[i].SetToAlternateButtonSize(0);
			}

			for (int i = 0; i < PerksButtons.Length; i++)
			{
				PerksButtons[i].SetAllColours(.1f, .4f, .2f);
				PerksButtons[i].ButtonText.scale *= .8f;
			}
		}

		public int GetCoinType(int CoinsRemaining)
		{
			int CoinType = 0;

			if (CoinsRemaining >= 50)
			{
				int SpawnCoinChance = Rnd.Next(0, 7);

				if (SpawnCoinChance == 0)		// coin
				{
					CoinType = 2;
				}
				else if (SpawnCoinChance <= 3)
				{
					CoinType = 1;

				}
			}
			else if (CoinsRemaining >= 10)
			{
				int SpawnCoinChance = Rnd.Next(0, 5);

				if (SpawnCoinChance == 0)
				{
					CoinType = 1;

				}
			}

			return CoinType;
		}

		public void SpawnMoneySpent(Vector2 Location, int Number, int Target_ScreenBase_FrameBase_DiceHUDTop_BeyondTheBottom)
		{
			int NumberofCoinsLeftToSpawn = Number;

			// Coin type - 0 = 1, 1 = 10, 2 = 25
			int CoinType;
			foreach (Coins c in coins)
			{
				if (NumberofCoinsLeftToSpawn > 0)
				{
					CoinType = GetCoinType(NumberofCoinsLeftToSpawn);

					bool onscreen = c.SpawnCoins(Location, Rnd, 0, false);
					if (onscreen)
					{
						if (Target_ScreenBase_FrameBase_DiceHUDTop_BeyondTheBottom == 0)
						{
							c.TargetHeight = (int)ReferenceScreenRes.Y;
						}
						else if (Target_ScreenBase_FrameBase_DiceHUDTop_BeyondTheBottom == 1)
						{
							c.TargetHeight = (int)(ReferenceScreenRes.Y * .6f);
						}
						else if (Target_ScreenBase_FrameBase_DiceHUDTop_BeyondTheBottom == 2)
						{
							c.TargetHeight = 400;
						}
						else
						{
							c.TargetHeight = (int)(ReferenceScreenRes.Y * 1.5f);
							c.Velocity.Y *= .4f;
						}



						if (CoinType == 0)
						{
							NumberofCoinsLeftToSpawn -= 1;
						}
						else if (CoinType == 1)
						{
							NumberofCoinsLeftToSpawn -= 10;
						}
						else if (CoinType == 2)
						{
							NumberofCoinsLeftToSpawn -= 25;
						}
					}
				}
			}
		}




		public void CheckBackButtonsOnCharacterCustomizeScreen(int SelectedLocalPlayerID)
		{
			for (int i = 0; i < PerksButtons.Length; i++)
			{
				PerksButtons[i].UpdateColours(DeltaTime);
			}

			bool ButtonPressed = false;

			for (int j = 0; j < MultiTouchTapArray.Length; j++)
			{
				if (MultiTouchTapArray[j].X > 0)
				{
					for (int i = 0; i < PerksButtons.Length; i++)
					{
						if (!ButtonPressed)
						{
							if (PerksButtons[i].fAlpha > 0 && PerksButtons[i].enabled)
							{
								ButtonPressed = MathStuff.CheckPointCollision(true, PerksButtons[i].vLocation + ScrollerOffsetForTransitions, PerksButtons[i].scale, PerksButtons[i].DrawRect.Width, PerksButtons[i].DrawRect.Height, MultiTouchTapArray[j]);
								if (ButtonPressed)
								{
									MultiTouchTapArray[j] = new Vector2(-1000, -1000);		// Tap off screen to prevent other objects from being tapped

									if (ScrollerOffsetForTransitions.X <= ReferenceScreenRes.X)
									{
										// Go BACK TO CHARACTER SELECTION MENU

										paintedcharacter.SetUpPaintedCharacter(localplayer.heroes[SelectedLocalPlayerID].herotype, false);

										LerpSubMenuOffScreen(false, false, false, false);

										SetCustomizationHUD(false, false, false);

										SetMenuHero_ScaleAndOffset(true, false, UpgradeBtnResult.none, false, SelectedLocalPlayerID, false);

										for (int k = 0; k < upgradebuttons.Length; k++)
										{
											upgradebuttons[k].FadeAlphaBackUp();
										}
									}
									else
									{
										GameobjectsForTextAlpha[1].SetAlpha(true, .2f, 0, 1f);
										GameobjectsForTextAlpha[2].SetAlpha(true, .2f, 0, 1f);

										LerpSubMenuOffScreen(false, true, false, false);

										SetCustomizationHUD(true, false, false);

										if (PerksButtons[i].buttonresult == ButtonResult.OK_FromAddHealth)
										{
											PerksButtons[0].SetAlpha(false, 0f, 1f, 1f);

											if (upgradeoverlay != null)
											{
												if (upgradeoverlay.UpgradeOverLayType == UpgradeBtnResult.Items)
												{
													upgradeoverlay.itemviewerpage.CancelItemsScreen();
												}
											}

										}

										for (int k = 0; k < upgradebuttons.Length; k++)
										{
											upgradebuttons[k].FadeAlphaBackUp();
										}

										if (PerksButtons[i].buttonresult != ButtonResult.ConfirmSwitchMonster && PerksButtons[i].buttonresult != ButtonResult.CancelSwitchMonster)
										{
											if (HeroSelectedForCustomizationRatherThanMonster)
											{
												SetMenuHero_ScaleAndOffset(false, true, UpgradeBtnResult.none, false, SelectedLocalPlayerID, false);
											}
											else
											{
												upgradeoverlay.DeactivateMonsterScreen(this, false);


												monstercustomizationControler[0].LerpToFocus(true);

												ResetMonsterSwapButtons(0, false);
											}

											for (int j1 = 0; j1 < Gamedice.Length; j1++)			// De-highlight all dice
											{
												Gamedice[j1].DiceSelectedForSwap = false;
											}
										}
										else if (PerksButtons[i].buttonresult == ButtonResult.ConfirmSwitchMonster || PerksButtons[i].buttonresult == ButtonResult.CancelSwitchMonster)
										{
											ResetMonsterSwapButtons(0, false);

											if (PerksButtons[i].buttonresult == ButtonResult.ConfirmSwitchMonster)
											{
												upgradebuttons[0].SetAlpha(false, .3f, 0f, 1f);
												upgradebuttons[0].ClrUpdateDelay = .7f;
												monstercustomizationControler[0].IsMonster = true;
												SetCustomizationHUD(false, false, true);
											}
											else
											{
												DiceLerpingToChangeDiceForMonsterInPartySelect = false;
												DiceLerpingToChangeToSelectedPlayerOrMonsterInParty = true;

												if (ActiveMenuDice_Player_Monster_MonsterSelect == 2)
												{
													SetCustomizationHUD(false, false, true);
												}

												if (upgradeoverlay.UpgradeOverLayType == UpgradeBtnResult.AssignBondedMonsters)
												{
													if (CharacterSelect.SelectedPetMonsterControllerID > -1)
													{
														upgradebuttons[0].SetAlpha(false, .3f, 0f, 1f);
													}
													else
													{
														upgradebuttons[0].SetAlpha(false, 0f, 0f, 0f);
													}
												}
												else
												{
													upgradebuttons[0].SetAlpha(false, 0f, 0f, 0f);
												}
											}

											monstercustomizationControler[0].SpawnMonsterInToFocus(SelectedLocalPlayerID, Vector2.Zero, 2.331f, false, false);
										}

										if (PerksButtons[i].buttonresult == ButtonResult.CancelSwitchMonster || PerksButtons[i].buttonresult == ButtonResult.ConfirmSwitchMonster)
										{
											bool MonsterBonded = false;

											if (PerksButtons[i].buttonresult == ButtonResult.ConfirmSwitchMonster)
											{
												if (upgradeoverlay.UpgradeOverLayType == UpgradeBtnResult.AssignBondedMonsters)
												{
													for (int P = 0; P < RalleVelY; P++)
													{
														for (int S = 0; S < RalleVelX; S++)
														{
															if (Monsters[S, P].MonsterSelected)
															{
																localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[SelectedMonsterSlot] = S + (P * (RalleVelX));
																monstercustomizationControler[0].MonsterIDFromHeroList = S + (P * (RalleVelX));
																for (int m = 0; m < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; m++)
																{
																	localplayer.heroes[SelectedLocalPlayerID].PetMonsters[m].SelectedForSwap = false;
																}
																localplayer.heroes[SelectedLocalPlayerID].PetMonsters[localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[SelectedMonsterSlot]].SelectedForSwap = true;
																CharacterSelect.SelectedPetMonsterControllerID = localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[SelectedMonsterSlot];
															}
														}
													}
												}

												MonsterSlotThatMonsterWasJustBondedTo = -1;
												for (int R = 0; R < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; R++)
												{
													if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[R].BondingSlotSelectedForSwap && upgradeoverlay.UpgradeOverLayType == UpgradeBtnResult.BondNewMonster)
													{
														for (int P = 0; P < RalleVelY; P++)
														{
															for (int S = 0; S < RalleVelX; S++)
															{
																if (!MonsterBonded)
																{
																	if (Monsters[S, P].MonsterSelected)
																	{
																		MonsterSlotThatMonsterWasJustBondedTo = R;
																		localplayer.MonstersSeenOrCaptured[Monsters[S, P].TemplateCharacterArrayIndexID] -= 1;

																		localplayer.heroes[SelectedLocalPlayerID].PetMonsters[R].MonsterID = Monsters[S, P].TemplateCharacterArrayIndexID;

																		localplayer.heroes[SelectedLocalPlayerID].PetMonsters[R].petmonster.battledata.CaptureDice = Monsters[S, P].TemplateCharacterArrayIndexID;
																		localplayer.heroes[SelectedLocalPlayerID].PetMonsters[R].petmonster.battledata.MaxHealth = MonsterData.monstersdataobjects[Monsters[S, P].TemplateCharacterArrayIndexID].StartingHealth;
																		localplayer.heroes[SelectedLocalPlayerID].PetMonsters[R].petmonster.battledata.ActiveDiceList = new DiceType[4];
																		for (int nn = 0; nn < 4; nn++)
																		{
																			localplayer.heroes[SelectedLocalPlayerID].PetMonsters[R].petmonster.battledata.ActiveDiceList[nn] = DiceType.Locked;
																		}
																		for (int nn = 0; nn < MonsterData.monstersdataobjects[Monsters[S, P].TemplateCharacterArrayIndexID].ActiveDiceList.Length; nn++)
																		{
																			localplayer.heroes[SelectedLocalPlayerID].PetMonsters[R].petmonster.battledata.ActiveDiceList[nn] = MonsterData.monstersdataobjects[Monsters[S, P].TemplateCharacterArrayIndexID].ActiveDiceList[nn];
																		}
																		localplayer.heroes[SelectedLocalPlayerID].PetMonsters[R].SetMonstersUpAfterDataLoad();
																		MonsterBonded = true;
																	}
																}
															}
														}
													}
												}
											}



											if (upgradeoverlay.UpgradeOverLayType == UpgradeBtnResult.AssignBondedMonsters)
											{
												upgradeoverlay.DeactivateMonsterScreen(this, true);
											}
											else
											{
												upgradeoverlay.DeactivateMonsterScreen(this, true);

												SwitchToBondedMonsterView(MonsterBonded);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		public void SetMonsterDiceForMenu(int MonsterID, bool PlayerSelectedMonsterNotOther)
		{
			SetMonsterDiceForMenu(MonsterID, PlayerSelectedMonsterNotOther, false);
		}
		public void SetMonsterDiceForMenu(int MonsterID, bool PlayerSelectedMonsterNotOther, bool MonsterID_isIndexfromPetMonsters)
		{

			for (int i = 0; i < 4; i++)
			{
				Gamedice[i].dicetype = DiceType.EmptySlot;
				Gamedice[i].SetUpRoll(Game1.Rnd, 1, 6);
			}

			if (!PlayerSelectedMonsterNotOther)
			{
				if (MonsterID_isIndexfromPetMonsters)
				{
					for (int i = 0; i < localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonsterID].petmonster.battledata.ActiveDiceList.Length; i++)
					{
						Gamedice[i].dicetype = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonsterID].petmonster.battledata.ActiveDiceList[i];
						Gamedice[i].SetUpRoll(Game1.Rnd, 1, 6);
					}
				}
				else
				{
					for (int i = 0; i < MonsterData.monstersdataobjects[MonsterID].ActiveDiceList.Length; i++)
					{
						Gamedice[i].dicetype = MonsterData.monstersdataobjects[MonsterID].ActiveDiceList[i];
						Gamedice[i].SetUpRoll(Game1.Rnd, 1, 6);
					}
				}
			}
			else
			{



				if (PlayerSelectedMonsterNotOther)  // Set the monster dice based on the selected monster
				{
					for (int j = 0; j < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; j++)
					{
						if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[j].SelectedForSwap && Gamedice != null)
						{
							for (int i = 0; i < localplayer.heroes[SelectedLocalPlayerID].PetMonsters[j].petmonster.battledata.ActiveDiceList.Length; i++)
							{
								Gamedice[i].dicetype = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[j].petmonster.battledata.ActiveDiceList[i];
								Gamedice[i].SetUpRoll(Game1.Rnd, 1, 6);
							}
						}
					}
				}
			}
		}
		public void ResetMonsterSwapButtons(int ButtonIndex, bool FastScroll)
		{
			if (ButtonIndex == 0)
			{
				if (FastScroll)
				{
					MonsterSwapButtons[0].LerpSpeedMultiplier = 2.3f;
				}
				else
				{
					MonsterSwapButtons[0].LerpSpeedMultiplier = 2.3f;
					MonsterSwapButtons[0].spawndelay = 0.3f;
				}
				MonsterSwapButtons[0].vLocation = new Vector2(ReferenceScreenRes.X * 0.1f, 375);
				MonsterSwapButtons[0].setTargetLocation(ReferenceScreenRes, true, false, false, true);
			}
		}

		public void UpdateHeroCustomization(bool HeroSelectedForCustomizationRatherThanMonster)
		{
			Dice.UpdateHighlight(DeltaTime);

			for (int k = 0; k < GameobjectsForTextAlpha.Length; k++)
			{
				GameobjectsForTextAlpha[k].UpdateColours(DeltaTime);
			}



			{
				CheckBackButtonsOnCharacterCustomizeScreen(SelectedLocalPlayerID);

				for (int i = 0; i < upgradebuttons.Length; i++)
				{
					bool ButtonPressed = upgradebuttons[i].updateUpgradeButtons(DeltaTime, ScrollerOffsetForTransitions, MultiTouchTapArray, Customization_VerticalOffset);

					if (ButtonPressed)
					{
						bool UpdateOverlay = true;

						if (tutorialmode != ActiveTutorialMode.None)
						{
							if (tutorialmode == ActiveTutorialMode.Menu_SelectDice)
							{
								UpdateOverlay = false;
							}
						}



						if (UpdateOverlay)
						{
							if (upgradebuttons[i].upgradebtnresult == UpgradeBtnResult.SpendMoneyOnHealth)
							{
								if (HeroSelectedForCustomizationRatherThanMonster)
								{
									if (localplayer.Coins > localplayer.heroes[SelectedLocalPlayerID].battledata.Health + 5)
									{
										SpawnMoneySpent(upgradebuttons[i].vLocation + ScrollerOffsetForTransitions, 10, 3);
										localplayer.heroes[SelectedLocalPlayerID].battledata.characterhealthbar.CharacterCustomizationMenu_BuyHealth(5);
										localplayer.heroes[SelectedLocalPlayerID].battledata.MaxHealth += 5;
										localplayer.heroes[SelectedLocalPlayerID].battledata.Health += 5;

										localplayer.AddOrRemoveCoins(-localplayer.heroes[SelectedLocalPlayerID].battledata.Health);
									}
								}
								else
								{
									if (localplayer.Coins > localplayer.heroes[SelectedLocalPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster.battledata.Health + 5)
									{
										SpawnMoneySpent(upgradebuttons[i].vLocation + ScrollerOffsetForTransitions, 10, 3);
										localplayer.heroes[SelectedLocalPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster.battledata.characterhealthbar.CharacterCustomizationMenu_BuyHealth(5);
										localplayer.heroes[SelectedLocalPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster.battledata.MaxHealth += 5;
										localplayer.heroes[SelectedLocalPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster.battledata.Health += 5;

										localplayer.AddOrRemoveCoins(-localplayer.heroes[SelectedLocalPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster.battledata.Health);
									}
								}
							}
							else
							{
								upgradeoverlay = new UpgradeOverlay(upgradebuttons[i].upgradebtnresult, this, localplayer, Gamedice, GameFont, upgradebuttons, GameobjectsForTextAlpha, PerksButtons, purchasescreen, HeroSelectedForCustomizationRatherThanMonster, monstercustomizationControler, tutorialmode, SelectedLocalPlayerID, MonsterSwapButtons, false);
							}
						}
					}

				}

				if (!TutoialForItemsActive)
				{
					UpdateMonsterParty();
				}
				for (int k = 0; k < localplayer.heroes.Length; k++)
				{
					if (localplayer.heroes[k].Selected)
					{
						localplayer.heroes[k].UpdateMenuHero(DeltaTime);
					}
				}

				#region Update Coins and Health bonus effect method

				int RandomCoinSpawnRate = Rnd.Next(0, 100000);

				foreach (Coins cc in coins)
				{
					cc.UpdateCoins(DeltaTime, false, MultiTouchTapArray, localplayer);
				}

				healthupeffect.UpdateHealthEffect(DeltaTime);

				#endregion

				bool ScreenButtonPressed = false;

				#region Update selected dice

				for (int k = 0; k < Gamedice.Length; k++)
				{
					if (!ScreenButtonPressed)
					{
						ScreenButtonPressed = Gamedice[k].CheckDiceTaps(MultiTouchTapArray, Customization_VerticalOffset, false, null, -1);

						if (ScreenButtonPressed)
						{
							bool AllowDiceSwap = true;
							if (tutorialmode == ActiveTutorialMode.Menu_SelectDice)
							{
								if (Gamedice[k].dicetype != DiceType.Locked)
								{
									AllowDiceSwap = false;
								}
							}

							if (BlockTapsOnDiceSlots)
							{
								AllowDiceSwap = false;
							}

							if (!HeroSelectedForCustomizationRatherThanMonster)
							{
								// Check if there is a monster in the selected pet slot
								for (int i = 0; i < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; i++)
								{
									if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].SelectedForSwap)
									{
										if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].MonsterID == -1)
										{
											AllowDiceSwap = false;
										}
									}
								}
							}

							if (UpgradeOverlay.MonsterSelectionViewActive)
							{
								AllowDiceSwap = false;
							}

							if (TutoialForItemsActive)
							{
								AllowDiceSwap = false;
							}

							if (upgradeoverlay != null)
							{
								if (upgradeoverlay.UpgradeOverLayType == UpgradeBtnResult.SwapExistingMonster)
								{
									AllowDiceSwap = false;
								}
							}

							if (!HeroSelectedForCustomizationRatherThanMonster)
							{
								if (CharacterSelect.SelectedPetMonsterControllerID != -1)
								{
									if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[SelectedMonsterSlot].MonsterID == -1)
									{
										AllowDiceSwap = false;
									}
								}
								else
								{
									AllowDiceSwap = false;
								}
							}

							if (AllowDiceSwap)
							{
								#region Copy monster data into dice

								SetUpUnlockableDiceList(SelectedLocalPlayerID);

								ScreenButtonPressed = true;

								// Clear any previously selected dice.
								for (int i = 0; i < Gamedice.Length; i++)
								{
									Gamedice[i].DiceSelectedForSwap = false;
								}

								// Set the dice to show it has been selected
								Gamedice[k].DiceSelectedForSwap = true;

								upgradeoverlay = new UpgradeOverlay(UpgradeBtnResult.SelectedDice, this, localplayer, Gamedice, GameFont, upgradebuttons, GameobjectsForTextAlpha, PerksButtons, purchasescreen, HeroSelectedForCustomizationRatherThanMonster, monstercustomizationControler, tutorialmode, SelectedLocalPlayerID, MonsterSwapButtons, false);
								// Lerp out monster scroll arrows

								if (!HeroSelectedForCustomizationRatherThanMonster)
								{
									MonsterSwapButtons[0].LerpOffScreen();
									MonsterSwapButtons[1].LerpOffScreen();
								}
								#endregion
							}
						}
					}
				}
				#endregion

				#region Update overlay 

				if (upgradeoverlay != null)
				{
					upgradeoverlay.UpdateUpgradeOverlay(DeltaTime, CustomDiceListForSelectedCharacter,
						localplayer, MultiTouchTapArray, ScrollerOffsetForTransitions, Gamedice, Rnd, GameFont, purchasescreen, this, HeroSelectedForCustomizationRatherThanMonster, BlockDiceSwapTaps, PerksButtons);
				}
				#endregion


			}
		}

	}
}
