/*
 * Shows a modal popup that asks the player to spend uncut dice on one of several premium
 * purchases, or sends them to the in-app purchase overlay when they hold too few. A caller picks
 * the purchase with one of the static Enable methods, then calls SetUpInGamePremiumPurchase, then
 * Update and Draw each frame. Setup fixes the cost, the button labels and the text. Update routes
 * button or back presses to UseDice, BeginExit or GetMoreDice. Once the slide-out reaches
 * OffSCreenLoc, Exit hides the popup or, on the in-app route, opens the store and rebuilds the
 * popup after it closes.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Metrics;

namespace PrilaTro
{
	internal class InGamePremiumPurchase
	{
		/// <summary>
		/// Exit's default branch writes this back to Game1.gameroundstate unchanged, so it must
		/// already hold the state to return to before the popup closes.
		/// </summary>
		internal static GameRoundState previousgamestate;

		/// <summary>
		/// Set by setup. Exit clears it in every branch except the in-app route, which keeps the
		/// popup alive and reruns setup.
		/// </summary>
		internal static bool PremiumPopUpActive;

		/// <summary>
		/// Hidden vertical position. The slide lerp moves between this and 0, and Update calls Exit
		/// only when the value equals it exactly.
		/// </summary>
		private float OffSCreenLoc = -768f;

		private string HeadingString = "";

		private string BodyString = "";

		private string BodyString2 = "";

		private string BodyString3 = "";

		private string BodyString4 = "";

		/// <summary>
		/// Vertical slide offset that Draw adds to every element, buttons included.
		/// </summary>
		private LerpHandler_Float lerper;

		/// <summary>
		/// Alpha of the dimmed backdrop drawn behind the popup.
		/// </summary>
		private LerpHandler_Float alphalerper;

		private FramedButton[] framedbuttons;

		private UncutDice uncutdice;

		/// <summary>
		/// Purchase mode flags, shared by every instance. Each Enable method clears them all before
		/// setting its own, so at most one is set at a time.
		/// </summary>
		private static bool BuyingMonsterCatcher;

		private static bool BuyingArcadeCoins;

		private static bool BuyingRewardMonsterSlot;

		private static bool BuyingQuestCycle;

		private static bool BuyingCostume;

		private static bool BuyingCryoFreezeDuringLevel;

		private static bool FreezingMonsterInCryoInBuilding;

		/// <summary>
		/// Selects the even line spacing in Draw. Only the in-level cryo freeze mode sets it.
		/// </summary>
		private static bool DrawEvenText;

		/// <summary>
		/// Lets Exit open the purchase overlay only once per trip. GetMoreDice resets it.
		/// </summary>
		private bool IAPStarted;

		private int DiceCost;

		/// <summary>
		/// True from BeginExit until setup runs again. Button presses are ignored while it is set.
		/// </summary>
		private bool Exiting;

		/// <summary>
		/// Routes Exit to the purchase overlay. When setup runs again it also keeps the current
		/// backdrop fade instead of restarting it.
		/// </summary>
		private bool ExitingToIAP;

		internal static void EnableBuyMonsterCatcher()
		{
			SetAllFalse();
			BuyingMonsterCatcher = true;
		}

		internal static void EnableBuyingRewardMonsterSlots()
		{
			SetAllFalse();
			BuyingRewardMonsterSlot = true;
		}

		internal static void EnableBuyingSetQuest()
		{
			SetAllFalse();
			BuyingQuestCycle = true;
		}

		internal static void EnableBuyCostume()
		{
			SetAllFalse();
			BuyingCostume = true;
		}

		internal static void EnableBuyingCryoInBuilding()
		{
			SetAllFalse();
			FreezingMonsterInCryoInBuilding = true;
		}

		internal static void EnableBuyCryoreezeInGame()
		{
			SetAllFalse();
			BuyingCryoFreezeDuringLevel = true;
			DrawEvenText = true;
		}

		private static void SetAllFalse()
		{
			BuyingMonsterCatcher = false;
			BuyingArcadeCoins = false;
			BuyingRewardMonsterSlot = false;
			BuyingQuestCycle = false;
			BuyingCostume = false;
			FreezingMonsterInCryoInBuilding = false;
			BuyingCryoFreezeDuringLevel = false;
			DrawEvenText = false;
		}

		/// <summary>
		/// Must run after an Enable method, because the cost, labels and text all branch on the
		/// static flags. The cost starts at 1, which is what quest cycling and the monster catcher
		/// use. The reward slot cost comes from the selected hero's count of slots already bought.
		/// </summary>
		public void SetUpInGamePremiumPurchase(Player localplayer, int SelectedLocalPlayer)
		{
			Exiting = false;
			DiceCost = 1;
			if (BuyingQuestCycle)
			{
				DiceCost = 1;
			}
			else if (BuyingRewardMonsterSlot)
			{
				DiceCost = GameBalancing_BackUpMonsterSlotCalculator.GetCostForSlot(localplayer.heroes[SelectedLocalPlayer].PremiumMonsterSlotsPurchased);
			}
			else if (BuyingCostume)
			{
				DiceCost = GameBalanceStats.CostumeCost;
			}
			else if (FreezingMonsterInCryoInBuilding)
			{
				DiceCost = GameBalanceStats.CryoFreezeCostInCryo;
			}
			else if (BuyingCryoFreezeDuringLevel)
			{
				DiceCost = GameBalanceStats.CryoFreezeCostInGame;
			}
			framedbuttons = new FramedButton[2];
			framedbuttons[0] = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(Game1.ReferenceScreenRes.X * 0.3f, 510f), false, 0, 1f, false, 0, false, false, false, false, localplayer);
			framedbuttons[1] = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 510f), false, 0, 1f, false, 0, false, false, false, false, localplayer);
			for (int i = 0; i < framedbuttons.Length; i++)
			{
				framedbuttons[i].scale = 4.2f;
				framedbuttons[i].DrawRect.Width = 60;
			}
			framedbuttons[0].SetButtonText(false, AllGameText.Button_Cancel, "");
			// With too few dice the OK button becomes a red "get more" button, and Update sends
			// its press to GetMoreDice instead of UseDice.
			if (Player.UncutDiceCount < DiceCost)
			{
				framedbuttons[1].SetToError();
				framedbuttons[1].enabled = true;
				framedbuttons[1].SetButtonText(true, AllGameText.PremiumPurchase_Get, AllGameText.PremiumPurchase_More);
			}
			else
			{
				if (BuyingQuestCycle)
				{
					framedbuttons[1].SetToGreen();
					framedbuttons[1].FlashingText = true;
					framedbuttons[1].enabled = true;
					framedbuttons[1].SetButtonText(true, TransitionalText.BuyCycleQuestS, TransitionalText.BuyCycleQuestS2);
				}
				else if (BuyingMonsterCatcher)
				{
					framedbuttons[1].SetToGreen();
					framedbuttons[1].FlashingText = true;
					framedbuttons[1].enabled = true;
					framedbuttons[1].SetButtonText(true, AllGameText.PremiumPurchase_Activate, AllGameText.PremiumPurchase_Catcher);
				}
				else if (BuyingRewardMonsterSlot)
				{
					framedbuttons[1].SetToGreen();
					framedbuttons[1].FlashingText = true;
					framedbuttons[1].enabled = true;
					framedbuttons[1].SetButtonText(true, AllGameText.PremiumPurchase_Get, AllGameText.PremiumPurchase_Storage);
				}
				else if (BuyingCostume)
				{
					framedbuttons[1].SetToGreen();
					framedbuttons[1].FlashingText = true;
					framedbuttons[1].enabled = true;
					framedbuttons[1].SetButtonText(true, AllGameText.PremiumPurchase_Get, TransitionalText.Costume);
				}
				else if (FreezingMonsterInCryoInBuilding)
				{
					framedbuttons[1].SetToGreen();
					framedbuttons[1].FlashingText = true;
					framedbuttons[1].enabled = true;
					framedbuttons[1].SetButtonText(true, TransitionalText.Freeze, AllGameText.FirstTimeBuyer_Monster);
				}
				else if (BuyingCryoFreezeDuringLevel)
				{
					framedbuttons[1].SetToGreen();
					framedbuttons[1].FlashingText = true;
					framedbuttons[1].enabled = true;
					framedbuttons[1].SetButtonText(true, TransitionalText.spend, TransitionalText.dice);
					framedbuttons[1].SetToError();
					framedbuttons[1].enabled = true;
				}
			}
			PremiumPopUpActive = true;
			lerper = new LerpHandler_Float();
			lerper.SetLerp(true, 0f, OffSCreenLoc, 2f);
			// On return from the purchase overlay the existing fade object is kept, so the
			// backdrop stays dimmed instead of fading in again.
			if (!ExitingToIAP || alphalerper == null)
			{
				alphalerper = new LerpHandler_Float();
				alphalerper.SetLerp(true, 0.7f, 0f, 2f);
			}
			// Cleared only after the check above, which reads it.
			ExitingToIAP = false;
			uncutdice = new UncutDice();
			uncutdice.SetUpUncutDice();
			uncutdice.scale = 4f * Game1.ScreenRationReductionMultiplier.Y;
			uncutdice.vLocation = new Vector2(512f, 190f);
			if (BuyingQuestCycle)
			{
				HeadingString = TransitionalText.BuyCycleQuest;
				BodyString = TransitionalText.BuyCycleQuest1;
				BodyString2 = TransitionalText.BuyCycleQuest2;
				BodyString3 = TransitionalText.BuyCycleQuest3;
				BodyString4 = TransitionalText.BuyCycleQuest4;
			}
			else if (BuyingMonsterCatcher)
			{
				HeadingString = AllGameText.PremiumPurchase_BuyMonsterCatcher1;
				BodyString = AllGameText.PremiumPurchase_BuyMonsterCatcher2;
				BodyString2 = AllGameText.PremiumPurchase_BuyMonsterCatcher3;
				BodyString3 = AllGameText.PremiumPurchase_BuyMonsterCatcher4;
				BodyString4 = AllGameText.PremiumPurchase_BuyMonsterCatcher5;
			}
			else if (BuyingRewardMonsterSlot)
			{
				// The heading embeds the computed cost, so a cost of 3 reads as part 1, then "3",
				// then part 2.
				HeadingString = AllGameText.PremiumPurchase_BuyRewardMonsterSlot1 + DiceCost + AllGameText.PremiumPurchase_BuyRewardMonsterSlot2;
				BodyString = AllGameText.PremiumPurchase_BuyRewardMonsterSlot3;
				BodyString2 = AllGameText.PremiumPurchase_BuyRewardMonsterSlot4;
				BodyString3 = AllGameText.PremiumPurchase_BuyRewardMonsterSlot5;
				BodyString4 = AllGameText.PremiumPurchase_BuyRewardMonsterSlot6;
			}
			else if (BuyingCostume)
			{
				HeadingString = TransitionalText.PremiumUnlockCostume01;
				BodyString = TransitionalText.PremiumUnlockCostume02 + GameBalanceStats.CostumeCost;
				BodyString2 = TransitionalText.PremiumUnlockCostume03;
				BodyString3 = TransitionalText.PremiumUnlockCostume04;
			}
			else if (FreezingMonsterInCryoInBuilding)
			{
				HeadingString = TransitionalText.PremiumCryoFreeze;
				BodyString = TransitionalText.PremiumCryoFreeze01 + GameBalanceStats.CryoFreezeCostInCryo;
				BodyString2 = TransitionalText.PremiumUnlockCostume03;
				BodyString3 = TransitionalText.PremiumCryoFreeze02;
				BodyString4 = TransitionalText.PremiumCryoFreeze03;
			}
			else if (BuyingCryoFreezeDuringLevel)
			{
				HeadingString = TransitionalText.PremiumCryoFreezeInGame;
				BodyString = TransitionalText.PremiumCryoFreezeInGame01 + GameBalanceStats.CryoFreezeCostInGame + " " + AllGameText.UncutDice;
				BodyString2 = TransitionalText.PremiumCryoFreezeInGame02;
				BodyString3 = TransitionalText.PremiumCryoFreezeInGame03;
				BodyString4 = TransitionalText.PremiumCryoFreezeInGame04;
			}
		}

		/// <summary>
		/// Advances the animations, then checks cancel and OK in that order. The first press found
		/// stops later buttons from being checked that frame. Returns true only when OK was pressed
		/// with enough dice, even if the spend inside UseDice is then refused. BlockPurchase skips
		/// updating the OK button.
		/// </summary>
		public bool UpdateInGamePremiumPurchase(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID, bool BlockPurchase = false)
		{
			bool result = false;
			alphalerper.UpdateLerpHandler(DeltaTime);
			lerper.UpdateLerpHandler(DeltaTime);
			uncutdice.UpdateUncutDice(DeltaTime);
			bool flag = false;
			for (int i = 0; i < framedbuttons.Length; i++)
			{
				if (!flag)
				{
					if (i != 1 || !BlockPurchase)
					{
						flag = framedbuttons[i].UpdateButton(MultiTouchTapArray, DeltaTime);
					}
					// The hardware back button counts as a cancel press when the cancel button
					// allows it.
					if (localplayer.playerinput.BackbuttonPressed && i == 0)
					{
						flag = TestButton.canPressBackButton(framedbuttons[0]);
					}
					if (flag && !Exiting)
					{
						// Clears the back press once any button has acted on it.
						localplayer.playerinput.BackbuttonPressed = false;
						if (i == 0)
						{
							BeginExit(false);
							Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
						}
						if (i == 1 && Player.UncutDiceCount >= DiceCost)
						{
							UseDice(localplayer);
							result = true;
						}
						else if (i == 1 && Player.UncutDiceCount < DiceCost)
						{
							GetMoreDice();
							Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
						}
					}
				}
			}
			// Exit is called on every frame that the slide sits at the hidden offset, so its
			// branches must tolerate repeated calls.
			if (Exiting && lerper.Value == OffSCreenLoc)
			{
				Exit(localplayer, GameFont, SelectedLocalPlayerID);
			}
			return result;
		}

		private void Exit(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
		{
			if (ExitingToIAP)
			{
				// The first call opens the overlay, and nothing happens while the overlay is
				// showing. Once it closes, setup reruns so the cost check and OK button reflect
				// the new dice count. That rerun also clears Exiting, which stops further Exit
				// calls.
				if (!IAP_OverLayController.IAPViewerActive && !IAPStarted)
				{
					IAPStarted = true;
					Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);
				}
				else if (!IAP_OverLayController.IAPViewerActive && IAPStarted)
				{
					SetUpInGamePremiumPurchase(localplayer, SelectedLocalPlayerID);
				}
			}
			else if (BuyingRewardMonsterSlot)
			{
				PremiumPopUpActive = false;
				// Signals the slot overlay to resume instead of changing the round state.
				OverlayForBuyingMonsterSlotInDiceCustomizationScreen.ForceReturnFromIAP = true;
			}
			else if (BuyingCryoFreezeDuringLevel)
			{
				PremiumPopUpActive = false;
			}
			else
			{
				// Covers quest cycling, the monster catcher, costumes and cryo freezing in the
				// building.
				PremiumPopUpActive = false;
				Game1.gameroundstate = previousgamestate;
			}
		}

		/// <summary>
		/// Spends dice for the current mode. The sound, the exit and the economy record happen only
		/// when AttemptToUseUncutDice returns true, so a refused spend leaves the popup open. The
		/// catcher branch also refuses when the catcher is already active.
		/// </summary>
		private void UseDice(Player localplayer)
		{
			if (BuyingQuestCycle)
			{
				if (UncutDice.AttemptToUseUncutDice(DiceCost))
				{
					Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
					PrilaTro.Quests.QuestDetail_Manager.CycleQuest = true;
					BeginExit(false);
					economy_transactions.SetEconomyTransaction(economytransaction_type.spend_hardcurrency_to_cyclequest, LootType.UncutDice, DiceCost, localplayer);
				}
			}
			else if (BuyingMonsterCatcher)
			{
				if (!Player.ShopItems_MonsterCatcherActive && UncutDice.AttemptToUseUncutDice(DiceCost))
				{
					Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
					Player.ShopItems_MonsterCatcherActive = true;
					BeginExit(false);
					ShopController.shopinventorystatus.UpgradeLockedCatcher_to_LiveCatcher();
					economy_transactions.SetEconomyTransaction(economytransaction_type.spendhardcurrency_for_monstercatcher, LootType.UncutDice, DiceCost, localplayer);
				}
			}
			else if (BuyingRewardMonsterSlot)
			{
				if (!Exiting && UncutDice.AttemptToUseUncutDice(DiceCost))
				{
					Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
					OverlayForBuyingMonsterSlotInDiceCustomizationScreen.PlayerPurchasedMonsterSlot = true;
					BeginExit(false);
					economy_transactions.SetEconomyTransaction(economytransaction_type.spend_premiummonsterslot, LootType.UncutDice, DiceCost, localplayer);
				}
			}
			else if (BuyingCostume)
			{
				if (!Exiting && UncutDice.AttemptToUseUncutDice(DiceCost))
				{
					Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
					OverlayForBuyingMonsterSlotInDiceCustomizationScreen.PlayerPurchasedMonsterSlot = true;
					BeginExit(false);
					economy_transactions.SetEconomyTransaction(economytransaction_type.spend_premiummonsterslot, LootType.UncutDice, DiceCost, localplayer);
				}
			}
			else if (FreezingMonsterInCryoInBuilding)
			{
				if (!Exiting && UncutDice.AttemptToUseUncutDice(DiceCost))
				{
					Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
					BeginExit(false);
					economy_transactions.SetEconomyTransaction(economytransaction_type.FreezeMonsterInCryoRoom, LootType.UncutDice, DiceCost, localplayer);
				}
			}
			else if (BuyingCryoFreezeDuringLevel && !Exiting && UncutDice.AttemptToUseUncutDice(DiceCost))
			{
				Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
				BeginExit(false);
				economy_transactions.SetEconomyTransaction(economytransaction_type.FreezeMonsterInCryoRoom, LootType.UncutDice, DiceCost, localplayer);
			}
		}

		/// <summary>
		/// Slides out without resetting the fade. ExitingToIAP is set after BeginExit because
		/// BeginExit clears it.
		/// </summary>
		private void GetMoreDice()
		{
			IAPStarted = false;
			BeginExit(true);
			ExitingToIAP = true;
		}

		/// <summary>
		/// Starts the slide toward OffSCreenLoc. Unless told to skip, it also resets the fade lerp.
		/// </summary>
		private void BeginExit(bool SkipAlphaReset)
		{
			Exiting = true;
			ExitingToIAP = false;
			if (!SkipAlphaReset)
			{
				alphalerper.SetLerp(false, 0f, 0f, 1f);
			}
			lerper.SetLerp(false, OffSCreenLoc, 0f, 3f);
		}

		/// <summary>
		/// Draws the fade, then the heading, the dice icon, four body lines and the buttons, all
		/// shifted by the slide offset.
		/// </summary>
		public void DrawInGamePremiumPurchase(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
		{
			ScreenFade.ForceDrawFade(pointspritebatchtoplayer, SpriteSheet, alphalerper.Value);
			Vector2 vector = new Vector2(0f, lerper.Value);
			TextFunctions.DrawJustifiedText(HeadingString, 5f, new Vector2(512f, 80f) + vector, Color.White, 1f, GameFont, pointspritebatchtoplayer, false, true);
			uncutdice.DrawUncutDice(pointspritebatchtoplayer, vector, SpriteSheet, false);
			// Lifts all body lines by 70. With uneven spacing this places them at 300, 330, 380
			// and 410.
			float num = -70f;
			TextFunctions.DrawJustifiedText(BodyString, 3f, new Vector2(512f, 370f + num) + vector, Color.White, 1f, GameFont, pointspritebatchtoplayer, false, true);
			// Even spacing steps by about 36.67, placing the lines at 300, 336.66, 373.33 and 410.
			if (DrawEvenText)
			{
				TextFunctions.DrawJustifiedText(BodyString2, 3f, new Vector2(512f, 406.66f + num) + vector, Color.White, 1f, GameFont, pointspritebatchtoplayer, false, true);
				TextFunctions.DrawJustifiedText(BodyString3, 3f, new Vector2(512f, 443.333f + num) + vector, Color.White, 1f, GameFont, pointspritebatchtoplayer, false, true);
			}
			else
			{
				TextFunctions.DrawJustifiedText(BodyString2, 3f, new Vector2(512f, 400f + num) + vector, Color.White, 1f, GameFont, pointspritebatchtoplayer, false, true);
				TextFunctions.DrawJustifiedText(BodyString3, 3f, new Vector2(512f, 450f + num) + vector, Color.White, 1f, GameFont, pointspritebatchtoplayer, false, true);
			}
			TextFunctions.DrawJustifiedText(BodyString4, 3f, new Vector2(512f, 480f + num) + vector, Color.White, 1f, GameFont, pointspritebatchtoplayer, false, true);
			for (int i = 0; i < framedbuttons.Length; i++)
			{
				framedbuttons[i].DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, vector);
			}
		}
	}
}
