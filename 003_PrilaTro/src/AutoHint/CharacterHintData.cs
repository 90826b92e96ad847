/*
 * Gathers, for one hero or monster, counts of pending upgrades: free monster slots, dice plans to
 * buy, dice ready to build, empty dice and item slots, capture dice room and a DNA merge. From
 * these counts it sets two flags: HasSomethingToUpgrade for any pending upgrade, and
 * HasSOmetingMajorToUpgrade for the ones that count as major. DrawEntry later turns the same
 * counts into a panel of text lines with cycle arrows, and UpdateArrowTaps reads taps on those
 * arrows. Several fields, including both arrow buttons, are static, so each SetUpCharacterHintData
 * call overwrites them for every instance. Game1 feature flags switch whole sections of the
 * counting and drawing on or off.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Net;
#endregion


#region Character typed copy from Dice Build Screen
namespace PrilaTro.AutoHint
{
	class CharacterHintData
	{

		public SmartObject Character;
		public int HeroUnnasignedMonsterSlots;
		public int MonstersNotAssignedToSlot;
		public bool HasEmptyMonsterSlots;
		public bool IsHero;
		public int DicePlansAvailableToBuy;
		public int DiceThatCanBeBuilt;

		public int DicePlansAvailableToBuyThatPlayerCanAFford;
		public int DIceThatCanBeBuiltWithExistingShards;

		public int EmptyUnlockedDiceSlots;
		public  int SpareDice;
		public int CaptureDiceEmptySlots;
		public int EmptyItemSlots;
		public bool MonsterAtMaxRank;
		static ArrowButton arrowbutton;
		static ArrowButton arrowbuttonleft;
		public bool HasSomethingToUpgrade;
		public bool HasSOmetingMajorToUpgrade;
		public bool DNA_SameTypeMergaAvailaale;
		public int TotalShardsheldbyplayer;
		public bool LevelledUpToCUrrentLevelCap;
		/// <summary>
		/// The setup shown here never assigns this list.
		/// </summary>
		public List<DiceType> dicetypesthatcanbebuilt;


		public static int NumberOfPhoenixUpCanBeBought;
		public static bool CanBuyNextPhoenixLevel;
		public static bool CanAffordNextMonsterCatcherLevel;
		public static int NumberOfExtraItemsThePlayerHasStored;

		public int CapturedMonsters;
		public int MonstersInSlots;
		public  void SetUpCharacterHintData(SmartObject _Character, bool _IsHero, Player localplayer, int TotalAvailableItems, int NumberOfShards, bool DoNotBlockAction, Hero_PetMonsterController petmonstercontroller, bool CanAffordNextPhoenixUpLevel, bool _CanAffordNextMonsterCatcherLevel, int NumberOfPhoenixUpThatCanBePurchased, int TotalAvaialbleUnnassignedItems)
		{

			// These statics hold whatever the most recent setup call passed in.
			NumberOfPhoenixUpCanBeBought = NumberOfPhoenixUpThatCanBePurchased;
			CanBuyNextPhoenixLevel = CanAffordNextPhoenixUpLevel;
			CanAffordNextMonsterCatcherLevel = _CanAffordNextMonsterCatcherLevel;
			NumberOfExtraItemsThePlayerHasStored = TotalAvaialbleUnnassignedItems;
			TotalShardsheldbyplayer = NumberOfShards;

			// The arrows are rebuilt on each call. The left one mirrors the right across a
			// 1024-wide screen: 1024 - 970 = 54.
			arrowbutton = new ArrowButton(true);
			arrowbutton.scale = 4;
			arrowbutton.vLocation = new Vector2(970, 590);

			arrowbuttonleft = new ArrowButton(false);
			arrowbuttonleft.scale = 4;
			arrowbuttonleft.vLocation = new Vector2(1024 - arrowbutton.vLocation.X, 590);
			HasSomethingToUpgrade = false;
			this.LevelledUpToCUrrentLevelCap = false;

			HasSOmetingMajorToUpgrade = false;
			this.Character = _Character;
			this.IsHero = _IsHero;
			this.HasEmptyMonsterSlots = false;

			// The monster slot counts are gathered only when DoNotBlockAction is set; otherwise
			// they keep their default of 0.
			if (DoNotBlockAction)
			{
				if (_IsHero)
				{
					// The as cast relies on _IsHero being true only for Hero instances.
					Hero hero = this.Character as Hero;

					for (int i = 0; i < hero.PetMonsters.Length; i++)
					{
						// A MonsterID or party index of -1 marks an empty entry in these arrays.
						if (hero.PetMonsters[i].MonsterID > -1)
						{
							CapturedMonsters++;
						}
					}

					for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
					{
						if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
						{
							MonstersInSlots++;
						}
					}
					// For example, 3 unlocked slots with 2 filled leaves 1 free slot, and 5
					// captured monsters with 2 placed leaves 3 waiting.
					HeroUnnasignedMonsterSlots = hero.MonsterSlotsUnlocked - MonstersInSlots;
					MonstersNotAssignedToSlot = CapturedMonsters - MonstersInSlots;

					this.LevelledUpToCUrrentLevelCap = true;

					int[] SkipList = new int[0];
					// Stores the result of CheckIfBackUpMonsterSlotsAreFull, called with no
					// indices skipped.
					this.HasEmptyMonsterSlots = hero.CheckIfBackUpMonsterSlotsAreFull(SkipList);
				}
			}


			DicePlansAvailableToBuy = 0;

			// The runtime type, not _IsHero, chooses the calculator. Heroes are counted by
			// herotype; monsters go through the pet monster controller. Both calls also fill
			// DicePlansAvailableToBuyThatPlayerCanAFford.
			if (Character is Hero)
			{
				Hero hero = this.Character as Hero;
				int DicePlansAvailableInThisLoop = 0;

				bool CanAffordPlan;
				DicePlansAvailableToBuy = DIcePlansUnlockingCalculator.GetNumberOfPlansReadyForPurchaseForThisHero(_Character, hero.herotype, out CanAffordPlan, out DicePlansAvailableInThisLoop, out DicePlansAvailableToBuyThatPlayerCanAFford, localplayer);

			}
			else
			{

				bool CanAffordPlan;
				DicePlansAvailableToBuy = DIcePlansUnlockingCalculator.getNumberOfPlansReadyToBuyForThisMonster(petmonstercontroller, out CanAffordPlan, out DicePlansAvailableToBuyThatPlayerCanAFford, localplayer);


			}
			// Plans count as major only if at least one of them is affordable.
			if (DicePlansAvailableToBuyThatPlayerCanAFford > 0 && DicePlansAvailableToBuy > 0)
			{
				HasSOmetingMajorToUpgrade = true;
			}


			if (!Game1.Feature_Customization_DiceCustomizationDisabled)
			{
				// Each EmptySlot entry in the active dice list counts as an unlocked slot waiting
				// for a die.
				for (int i = 0; i < Character.battledata.ActiveDiceList.Length; i++)
				{
					if (Character.battledata.ActiveDiceList[i] == DiceType.EmptySlot)
					{
						EmptyUnlockedDiceSlots++;

					}
				}

				for (int i = 0; i < Character.battledata.sDiceStatus.Length; i++)
				{
					// sDiceStatus and AvalableBackUpDiceTypesList are read with the same index i.
					// A die whose plans are bought but which is not yet built is already major,
					// even when shards are short.
					if (Character.battledata.sDiceStatus[i].dicestatus == DiceStatus.Unlocked_PlansPurchased)
					{
						DiceThatCanBeBuilt++;
						HasSOmetingMajorToUpgrade = true;




						int shardsfordice = 0;

						bool ThereAreEnoughShards = DiceBuilder.DoesPlayerHaveEnoughShardsForThisDice_FromDiceType(localplayer, Character.battledata.AvalableBackUpDiceTypesList[i], Character.battledata.ElementType, out shardsfordice);

						// The die counts as buildable now either when the builder reports enough
						// shards or when the shards it needs are no more than the very rare shard
						// count.
						if (ThereAreEnoughShards || shardsfordice <= localplayer.DiceShardInventory.VeryRareShardCount)
						{
							DIceThatCanBeBuiltWithExistingShards++;
							HasSOmetingMajorToUpgrade = true;
						}

					}
					else if (Character.battledata.sDiceStatus[i].dicestatus == DiceStatus.Unlocked_And_Built)
					{
							SpareDice++;

					}
					// Built dice add 1 and slotted dice subtract 1, so 3 built with 2 in slots
					// gives 1 spare.
					if (Character.battledata.sDiceStatus[i].SlotAssignedTo >= 0)
					{
						SpareDice--;
					}
				}
			}

			int MaxCaptureDiceForThisLevel = CaptureDiceCalculator.GetMaxCaptureDiceForThisLevel(this.Character.battledata.CurrentXPLevel, Character is Hero);
			// For example, a level allowing 5 capture dice with 3 held leaves 2 empty slots; this
			// counts only as a minor upgrade, and only when shards are held.
			CaptureDiceEmptySlots = MaxCaptureDiceForThisLevel - Character.battledata.CaptureDice;
			if (!Game1.Feature_Customization_CaptureDiceDisabled && NumberOfShards > 0 && CaptureDiceEmptySlots > 0)
			{
				HasSomethingToUpgrade = true;
			}

			if (!Game1.Feature_Customization_ItemCustomiation_Disabled)
			{
				int itemsequipped = 0;

				for (int i = 0; i < Character.battledata.itemsheld.items.Length; i++)
				{
					if (Character.battledata.itemsheld.items[i].ItemID > 0)
					{
						itemsequipped++;
					}
				}

				// Four item slots are assumed, and any ItemID above 0 counts as equipped. When
				// items are disabled this stays 0.
				EmptyItemSlots = 4 - itemsequipped;
			}

			if (!Game1.Feature_Enhance_FuseDisabled && !this.IsHero)
			{

				
				// A merge is offered once the player has seen or captured this monster's template
				// at least once.
				if (localplayer.MonstersSeenOrCaptured[this.Character.TemplateCharacterArrayIndexID]>0)
				{
					DNA_SameTypeMergaAvailaale = true ;
				}

				// Non-heroes are treated as Monster. Rank 4 is the top rank on the scale that
				// starts at 0, and the level cap depends on that rank.
				Monster monster = this.Character as Monster;
				if (monster.Rank_WorstZero_S5 == 4)
				{
					MonsterAtMaxRank = true;
				
				}
				if (this.Character.battledata.CurrentXPLevel >= GameBalancing_LevelCap.GetLevelCap(monster.Rank_WorstZero_S5))
				{
					this.LevelledUpToCUrrentLevelCap = true;
				}


			}

			// The combined rule for the major flag: affordable plans, dice buildable now, empty
			// dice slots, free monster slots, empty item slots while spare items exist, or a DNA
			// merge below max rank. Any of these sets both flags.
			if ((DicePlansAvailableToBuyThatPlayerCanAFford > 0 && DicePlansAvailableToBuy > 0)
				|| DIceThatCanBeBuiltWithExistingShards > 0
				|| EmptyUnlockedDiceSlots > 0 
				|| this.HeroUnnasignedMonsterSlots > 0
				|| ((EmptyItemSlots > 0 && TotalAvailableItems > 0)||(DNA_SameTypeMergaAvailaale && !MonsterAtMaxRank)))
			{
				HasSOmetingMajorToUpgrade = true;
				HasSomethingToUpgrade = true;
			}

			// Plans or dice waiting on shards raise only the minor flag.
			if (DiceThatCanBeBuilt > 0 || DicePlansAvailableToBuy > 0)
			{
				HasSomethingToUpgrade = true;
			}

		}

		public void UpdateArrowTaps(Vector2[] MultiTouchTapArray, Vector2 Offset, out bool LeftPressed, out bool RightPressed, int TotalNumberOfEntries)
		{
			RightPressed = false;
			LeftPressed = false;

			// Only the first tap is read. It must lie below 400 + Offset.Y, and X > 0 rejects a
			// tap that has already been consumed at -1000. The paging arrows work only when there
			// is more than one entry.
			if (TotalNumberOfEntries > 1 && MultiTouchTapArray[0].X > 0 && MultiTouchTapArray[0].Y > 400+Offset.Y)
			{
				// With a zero offset, a tap at (800, 500) pages right, one at (200, 500) pages
				// left, and one in the band from 320 to 700 does neither.
				if (MultiTouchTapArray[0].X > 700+Offset.X)
				{
					RightPressed = true;

				}
				else if (MultiTouchTapArray[0].X < 320+Offset.X)
				{
					LeftPressed = true;
				}
			}
		}

		public void DrawEntry(SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, int NumberOfDNA, int NumberOfShards, int TotalNumberOfEntries)
		{
			
			// These two filled rectangles are 970x230 and 962x222, centred on (512, 590). Together
			// they form a 4-pixel light blue border around a dark panel; the character's own Draw
			// is used only to place the white pixel.
			Character.Draw(pointspritebatch, SpriteSheet, new Vector2(512, 590) + Offset, new Vector2(970, 230), 0f, true, Game1.WhitePixelRect, 1, new Color(0, 198, 255), new Vector2(0.5f, 0.5f));
			
			Character.Draw(pointspritebatch, SpriteSheet, new Vector2(512, 590) + Offset, new Vector2(962, 222), 0f, true, Game1.WhitePixelRect, 1, new Color(59, 86, 125), new Vector2(0.5f, 0.5f));

				// The portrait borrows the character's scale, origin and location, so all three
				// are saved here and restored right after drawing. Without the restore, the
				// character would keep the portrait settings wherever it is drawn next.
				float OrigScale = this.Character.scale;
				Vector2 OrigOrigin = this.Character.DrawOrigin;
				Vector2 OrigLocation = this.Character.vLocation;

				// Fits the sprite in a 100-pixel box and then enlarges it by 1.8. For a 50x25
				// DrawRect the fit is min(2, 4) = 2, which becomes 3.6 before the screen
				// multiplier.
				this.Character.scale = Math.Min(100f / this.Character.DrawRect.Width, 100f / this.Character.DrawRect.Height);

				this.Character.scale *= 1.8f * Game1.ScreenRationReductionMultiplier.Y  ;


				this.Character.SetDrawOriginToCentre();
				this.Character.vLocation = new Vector2(170, 590) + Offset;

				this.Character.SimpleDrawCharacter(pointspritebatch, SpriteSheet, false, false);


				this.Character.vLocation = OrigLocation;
				this.Character.scale = OrigScale;
				this.Character.DrawOrigin = OrigOrigin;


				int ListEntry = 0;

				// The name is drawn first; each later line sits 35 pixels below the previous one,
				// counted by ListEntry.
				Vector2 DisplayLocation = new Vector2(600, 505) + Offset;

				TextFunctions.DrawJustifiedText(this.Character.CharacterName, 3.5f, DisplayLocation, Color.White, 1, GameFont, pointspritebatch);
				ListEntry++;


				if (this.HeroUnnasignedMonsterSlots > 0)
				{
					// When captured monsters are waiting, the line names a free slot; otherwise it
					// counts the empty slots and suggests catching a monster.
					if (this.MonstersNotAssignedToSlot > 0)
					{
						TextFunctions.DrawJustifiedText(AllGameText.CharacterHint_MonsterSlotAvailable, 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);

					}
					else
					{
						string EnddingString = AllGameText.CharacterHint_Plural;
						if (this.HeroUnnasignedMonsterSlots == 1)
						{
							EnddingString = "";
						}
						TextFunctions.DrawJustifiedText(HeroUnnasignedMonsterSlots + AllGameText.CharacterHint_EmptyMonsterSlot + EnddingString + AllGameText.CharacterHint_CatchNewMonster, 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);
						
					}
					ListEntry++;
				}


				// Dice buildable now take priority. Otherwise the line counts only the dice that
				// still lack shards, so 3 buildable with 1 ready shows the ready one, and 3 with 0
				// ready shows 3.
				if (DIceThatCanBeBuiltWithExistingShards > 0)
				{
					string Plural = "s";
					if (DIceThatCanBeBuiltWithExistingShards == 1)
					{
						Plural = "";
					}
					TextFunctions.DrawJustifiedText(this.DIceThatCanBeBuiltWithExistingShards + AllGameText.CharacterHint_NewDiceAvailable, 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);
					ListEntry++;

				}
				else  if( DiceThatCanBeBuilt - DIceThatCanBeBuiltWithExistingShards > 0)
				{
					int DifferenceBetweenAvailableAndDesired = DiceThatCanBeBuilt - DIceThatCanBeBuiltWithExistingShards;
					string EndOfString = AllGameText.CharacterHint_Plural ;
					if (DifferenceBetweenAvailableAndDesired == 1)
					{
						EndOfString = "";
					}

					TextFunctions.DrawJustifiedText(DifferenceBetweenAvailableAndDesired + AllGameText.CharacterHint_NewDiceAvailableShards , 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);
					ListEntry++;
				}


				if (this.EmptyUnlockedDiceSlots > 0)
				{
					string EndOfString = AllGameText.CharacterHint_Plural;
					if (EmptyUnlockedDiceSlots == 1)
					{
						EndOfString = "";
					}
					TextFunctions.DrawJustifiedText(this.EmptyUnlockedDiceSlots + AllGameText.CharacterHint_EmptyDiceSlot + EndOfString + AllGameText.CharacterHint_WaitingToEquip, 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);
					ListEntry++;
				}

				if (DicePlansAvailableToBuy > 0)
				{
					string EndOfString = AllGameText.CharacterHint_Plural;
					if (DicePlansAvailableToBuy == 1)
					{
						EndOfString = "";
					}
					TextFunctions.DrawJustifiedText(this.DicePlansAvailableToBuy + AllGameText.CharacterHint_DicePlan + EndOfString +AllGameText.CharacterHint_AvailableToBuy, 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);
					ListEntry++;

				}

				if (this.EmptyItemSlots > 0)
				{
					string EndOfString = AllGameText.CharacterHint_Plural;
					if (EmptyItemSlots == 1)
					{
						EndOfString = "";
					}
					TextFunctions.DrawJustifiedText(this.EmptyItemSlots + AllGameText.CharacterHint_EmptyItemSlot + EndOfString + AllGameText.CharacterHint_WaitingToFill, 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);
					ListEntry++;
				}

				if (!Game1.Feature_Enhance_FuseDisabled)
				{
					
					if (!this.IsHero && this.DNA_SameTypeMergaAvailaale && !MonsterAtMaxRank)
					{
						TextFunctions.DrawJustifiedText(AllGameText.CharacterHint_DupDnaAvailable, 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);
						ListEntry++;
						// Drawing this line also raises the major flag as a side effect.
						HasSOmetingMajorToUpgrade = true;
					}

					// The test ListEntry < 6 limits only the lines from here on; the lines above
					// are always drawn when their counts apply.
					if (ListEntry<6 && !this.IsHero && NumberOfDNA > 0 && !this.LevelledUpToCUrrentLevelCap)
					{
						TextFunctions.DrawJustifiedText(AllGameText.CharacterHint_XPIncrease, 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);
						ListEntry++;
					}
				}

				if (ListEntry<6 && this.CaptureDiceEmptySlots > 0 && NumberOfShards > 0 && !Game1.Feature_Customization_CaptureDiceDisabled)
				{
					// The number shown is the smaller of the free capture slots and the shards
					// held, so 3 slots with 1 shard shows 1. This is the last line, so ListEntry
					// is not advanced.
					int ShardsWorthUsing = Math.Min(this.CaptureDiceEmptySlots, NumberOfShards);
					TextFunctions.DrawJustifiedText(ShardsWorthUsing + AllGameText.CharacterHint_DiceCanBeBuilt, 3f, DisplayLocation + new Vector2(0, ListEntry * 35), Color.White, 1, GameFont, pointspritebatch);

				}

				// Both arrows are static and shared, so they sit at the positions set by the most
				// recent setup.
				if (TotalNumberOfEntries > 1)
				{
					arrowbutton.DrawCycleArrow(pointspritebatch, SpriteSheet, Offset);
					arrowbuttonleft.DrawCycleArrow(pointspritebatch, SpriteSheet, Offset);
				}


		}

	}
}
#endregion
