/*
 * Holds the game's player-facing English text as static string fields of a single class, grouped
 * by a name prefix that points to the screen or feature each string belongs to. The class has no
 * logic: apart from the field initializers, its only code is an empty constructor. Many values
 * begin or end with a space, or are lone words such as "and " or " for ". Those are pieces to be
 * joined with numbers or other strings, not text shown alone. All fields are static and set in
 * their declarations, and none is const or readonly, so an assignment made at runtime replaces
 * that text for every later reader.
 */
namespace PrilaTro
{
	/// <summary>
	/// Declared without an access modifier, so the class is internal to its assembly. It is not
	/// static, so it can be instantiated, but it has no instance members, and every value is
	/// reached through the type name.
	/// </summary>
	class TempText
	{
		/// <summary>
		/// Does nothing. Each field is static and gets its value during type initialization,
		/// whether or not an instance is ever created.
		/// </summary>
		public TempText ()
		{
		}

		/// <summary>
		/// Each field is internal static and not readonly. Code outside this assembly cannot see
		/// it, and code inside it can reassign it, which changes the text for every later reader.
		/// The casing differs between entries ("OK" and "BUY" against "cancel" and "info"), and
		/// that casing is part of each stored value.
		/// </summary>
		internal static string Button_Back = "Back";
		internal static string Button_OK = "OK";
		internal static string Button_Confirm = "Confirm";
		internal static string Button_Buy = "BUY";
		internal static string Button_Cancel = "cancel";
		internal static string Button_Info = "info";

		/// <summary>
		/// Complete sentence with no leading space, unlike most of the hint fields below, so it
		/// reads correctly on its own without a count in front of it.
		/// </summary>
		internal static string CharacterHint_MonsterSlotAvailable = "an empty monster slot is ready to be filled";
		/// <summary>
		/// The leading space marks this as a suffix for a number. For example, "3" joined with this
		/// and then CharacterHint_Plural gives "3 empty monster slots".
		/// </summary>
		internal static string CharacterHint_EmptyMonsterSlot = " empty monster slot";
		/// <summary>
		/// Starts with a comma and a space, so it is meant to follow another clause, such as the
		/// slot-count phrase above.
		/// </summary>
		internal static string CharacterHint_CatchNewMonster = ", catch a new monster!";
		/// <summary>
		/// This field and the next one share the same opening words and differ only in how they end
		/// ("with your shards" against "by finding more shards"). Both carry a leading space for a
		/// count in front.
		/// </summary>
		internal static string CharacterHint_NewDiceAvailable = " new Dice can be built with your shards";
		internal static string CharacterHint_NewDiceAvailableShards = " new Dice can be built by finding more shards";
		internal static string CharacterHint_EmptyDiceSlot = " empty dice slot";
		internal static string CharacterHint_WaitingToEquip = " waiting to be equipped";
		internal static string CharacterHint_DicePlan = " Dice plan";
		internal static string CharacterHint_AvailableToBuy = " available that you can buy";
		internal static string CharacterHint_EmptyItemSlot = " empty item slot";
		internal static string CharacterHint_WaitingToFill = " waiting to be filled";
		/// <summary>
		/// Complete phrase with no boundary spaces. In this respect it matches the XP hint on the
		/// next line, but not the dice hint two lines down, which has a leading space.
		/// </summary>
		internal static string CharacterHint_DupDnaAvailable = "Duplicate DNA available to increase rank";
		internal static string CharacterHint_XPIncrease = "XP Increase with Enhance possible";
		internal static string CharacterHint_DiceCanBeBuilt = " Capture Dice Can Be Built with current shards";
		/// <summary>
		/// One-letter plural suffix with no spaces. The slot fragments above end in the singular
		/// noun, so appending this to a fragment turns "slot" into "slots". It applies only to
		/// fragments whose last word takes a plain "s".
		/// </summary>
		internal static string CharacterHint_Plural = "s";

		/// <summary>
		/// Status texts from the capture flow. The mixed capitalisation is stored exactly as
		/// written, so changing the case here changes what is displayed, unless the display layer
		/// alters case itself.
		/// </summary>
		internal static string CapturedEnemy_MonsterEscaped = "Monster ESCAPED";
		internal static string CapturedEnemy_MonsterCaptured = "Monster Captured!";
		internal static string CapturedEnemy_DnaCollected = "SUCCESS! DNA COLLECTED";
		internal static string CapturedEnemy_NoStorageSpace = "No STorage SPace Available";

		/// <summary>
		/// Lone lowercase "x" with no spaces, so anything joined to it sits directly against it. It
		/// is distinct from NewItem_X ("X") and PopUpButton_X (" x"), and editing one leaves the
		/// other two unchanged.
		/// </summary>
		internal static string CaptureDice_X = "x";
		internal static string CaptureDiceScreenController_Build = "Build +";
		internal static string CaptureDiceScreenController_Info = "Info?";

		/// <summary>
		/// The trailing space expects a value to follow. For example, joining 12 gives "Upgrade at
		/// level 12". The reward-slot text on the next line has the same trailing space for its own
		/// number.
		/// </summary>
		internal static string UnlockedCalc_UpgradeAt = "Upgrade at level ";
		internal static string UnlockedCalc_UnlockReward = "Unlock Reward Slot ";

		/// <summary>
		/// Has a space on each side, so it fits between a preceding label and a following number.
		/// For example, "Hero" + this + "40" gives "Hero H.P.: 40".
		/// </summary>
		internal static string HealthBar_HP = " H.P.: ";
		internal static string CharacterDamage_DMG = "DMGx";
		internal static string CharacterLevelBar_Rank = "RANK:";
		/// <summary>
		/// The "&gt;" characters here and in CharacterLevelBar_Max are literal parts of the text. "
		/// MAX&gt;" has a leading space and no trailing one, so whatever follows it sits directly
		/// after the "&gt;".
		/// </summary>
		internal static string CharacterLevelBar_Level = "LEVEL>";
		internal static string CharacterLevelBar_Max = " MAX>";
		/// <summary>
		/// Three separate lines about releasing monsters. The warning is stored with its
		/// exclamation marks, so any emphasis comes from the text itself.
		/// </summary>
		internal static string CharacterRemoveMonster_Release = "Release Selected Monster from slot";
		internal static string CharacterRemoveMonster_Warning = "!!WARNING MONSTER WILL BE LOST!!";
		internal static string MonsterSell_Release = "Release monsters back into the wild";

		internal static string CharacterBoost_Enhance = "Enhance";

		internal static string CloudSaveWaitScreen_Wait = "PLEASE WAIT A MOMENT";

		/// <summary>
		/// One title split across two fields, one per word, so each word can be placed or styled
		/// separately. Neither word has a space, so joining them directly gives "DailyDungeon".
		/// </summary>
		internal static string DailyDungeon_Daily = "Daily";
		internal static string DailyDungeon_Dungeon = "Dungeon";

		/// <summary>
		/// Labels for the three multiplier levels. Each name ends in its factor (X2, X3, X4),
		/// matching the number written in the text.
		/// </summary>
		internal static string Dice_DoubleX2 = "Double X2";
		internal static string Dice_TripleX3 = "Triple X3";
		internal static string Dice_QuadX4 = "Quad X4";
		internal static string Dice_Locked = "Locked Dice";
		internal static string Dice_Empty = "Empty Slot";
		/// <summary>
		/// Same text as DiceDescription_Build further down. They are separate fields, so rewording
		/// one does not change the other.
		/// </summary>
		internal static string Dice_Build = "Build A Dice To Fill These Slots";
		internal static string Dice_Plans = "Plans";
		internal static string Dice_PlansAvailable = "Plans available for purchase";
		internal static string Dice_Ready = "Ready For Building";
		internal static string Dice_Purchased = "Plans Purchased, Dice Can Be Built";

		/// <summary>
		/// The colon and trailing space expect a value next. For example, appending 250 gives
		/// "Coins Collected: 250".
		/// </summary>
		internal static string CoinViewer_CoinsCollected = "Coins Collected: ";
		internal static string CoinViewer_Add = "Add";
		/// <summary>
		/// "Build " with a trailing space and " Dice" with a leading space are meant to surround a
		/// name. For example, Build + "Fire" + Dice gives "Build Fire Dice".
		/// </summary>
		internal static string DiceBuilder_Build = "Build ";
		internal static string DiceBuilder_Dice = " Dice";
		internal static string DiceBuilder_NotEnough = "not enough shards";
		/// <summary>
		/// " more " and " required" both have boundary spaces so they can be joined around a count
		/// and a noun. For example, "4" + " more " + DiceBuilder_Shards + " required" gives "4 more
		/// shards required".
		/// </summary>
		internal static string DiceBuilder_More = " more ";
		internal static string DiceBuilder_Required = " required";
		/// <summary>
		/// Trailing space only. It joins a following phrase, but a space has to come from the
		/// preceding text.
		/// </summary>
		internal static string DiceBuilder_And = "and ";
		/// <summary>
		/// Singular and plural are stored as two whole words rather than a suffix, so a count of 1
		/// pairs with DiceBuilder_Shard and any other count with this field.
		/// </summary>
		internal static string DiceBuilder_Shards = "shards";
		internal static string DiceBuilder_Shard = "shard";
		/// <summary>
		/// The ULTRA fragment, the WILL fragment and the two capitalised lines below are pieces of
		/// one warning. The spaces are kept on the fragment edges, so the join order decides where
		/// the word breaks fall.
		/// </summary>
		internal static string DiceBuilder_Ultra = " ULTRA ";
		internal static string DiceBuilder_Will = " WILL";
		internal static string DiceBuilder_Replace = "REPLACE YOUR MISSING SHARDS";
		internal static string DiceBuilder_ConstructNow = "IF YOU CONSTRUCT THIS DICE NOW";
		/// <summary>
		/// Full descriptive sentences, each with its own final full stop, so they need no joining.
		/// </summary>
		internal static string DiceDescription_Plans = "Plans can be purchased to bring you one step closer to building this dice.";
		internal static string DiceDescription_Collect = "Collect all the dice shards required to build this dice.";
		/// <summary>
		/// Same wording as Dice_Build. The two are independent, so keeping them in step when
		/// editing is a manual job.
		/// </summary>
		internal static string DiceDescription_Build = "Build A Dice To Fill These Slots";
		internal static string DiceOPedia_DiceOPedia = "Dice-o-pedia";
		/// <summary>
		/// Feedback texts for roll outcomes. The multiple-match texts are stored in upper case with
		/// exclamation marks, unlike "Rolled 1" and "Attack Missed".
		/// </summary>
		internal static string DicePoints_Rolled1 = "Rolled 1";
		internal static string DicePoints_AttackMissed = "Attack Missed";
		internal static string DicePoints_Double = "DOUBLE!";
		internal static string DicePoints_Triple = "TRIPLE!";
		internal static string DicePoints_Quadruple = "QUADRUPLE!";
		/// <summary>
		/// "CUSTOMIZE" uses the -ize spelling even though the field name ends in "Customise". Go by
		/// the value, not the name, when searching for displayed text.
		/// </summary>
		internal static string DiceRollingHUD_SelectDiceDeck = "Select Dice Deck";
		internal static string DiceRollingHUD_Select = "Select";
		internal static string DiceRollingHUD_Items = "Items";
		internal static string DiceRollingHUD_Customise = "CUSTOMIZE";
		internal static string DiceRollingHUD_Appearance = "APPEARANCE";
		/// <summary>
		/// Same text as XPBar_Max at the end of the class, held in a separate field.
		/// </summary>
		internal static string DiceMachine_Max = "Max";

		/// <summary>
		/// Three sentences of one speech, split into fields with suffixes _A, _B and _C. Only the
		/// suffixes show the reading order; nothing in this class enforces it. Part C begins in
		/// lower case, as though it follows on from B.
		/// </summary>
		internal static string RiskyTower_TowerIntro1_A = "So you made it to the tower! This really is one of the most fearsome places in all the land"; 
		internal static string RiskyTower_TowerIntro1_B = "It was built to be a sanctuary where we would be safe from the monsters.";
		internal static string RiskyTower_TowerIntro1_C = "but seven years ago, it fell to the monsters, and now it is one of their toughest strongholds";
		/// <summary>
		/// The two store-intro lines use the same _A/_B split as the tower intro above, with the
		/// order given only by the suffix.
		/// </summary>
		internal static string RiskyTower_StoreIntro1_A = "All of your heroes will enter the tower, however the battle will be tough!";
		internal static string RiskyTower_StoreIntro1_B = "I can offer you an item to make the climb a little easier, please choose wisely!";
		/// <summary>
		/// Each store description in this group is a prefix ending in a space, paired with a suffix
		/// starting with a space, with a number between them. For example, this + "25" +
		/// RiskyTowerSTore_ShopDescription_Block_B gives "Block all incoming non poison attacks,
		/// reducing the Damage by 25 percent".
		/// </summary>
		internal static string RiskyTowerSTore_ShopDescription_Block = "Block all incoming non poison attacks, reducing the Damage by ";
		internal static string RiskyTowerSTore_ShopDescription_Block_B = " percent";
		/// <summary>
		/// Same prefix/suffix pattern. For example, "There will be a " + "10" + the suffix gives
		/// "There will be a 10 percent chance of a monster missing a turn".
		/// </summary>
		internal static string RiskyTowerSTore_ShopDescription_MissATurn = "There will be a ";
		internal static string RiskyTowerSTore_ShopDescription_MissATurn_B = " percent chance of a monster missing a turn";
		/// <summary>
		/// The suffix field that pairs with this prefix is named WhiteWindB, without the underscore
		/// the other pairs use, so look for both spellings when finding the pair. For example, "At
		/// the start of each floor, your health will be restored with " + "30" + " extra hit
		/// points".
		/// </summary>
		internal static string RiskyTowerSTore_ShopDescription_WhiteWind = "At the start of each floor, your health will be restored with ";
		internal static string RiskyTowerSTore_ShopDescription_WhiteWindB= " extra hit points";
		/// <summary>
		/// For example, the prefix + "15" + the _B suffix gives "... removing 15 percent of the
		/// enemy's total HP".
		/// </summary>
		internal static string RiskyTowerSTore_ShopDescription_MassiveDamage = "At the start of each round, perform a critical strike, removing ";
		internal static string RiskyTowerSTore_ShopDescription_MassiveDamage_B = " percent of the enemy's total HP";
		/// <summary>
		/// The tilde characters are stored as part of the value. Nothing in this class gives them a
		/// meaning, so how they appear depends on the code that displays the text, and deleting
		/// them changes the value.
		/// </summary>
		internal static string RiskyTowerSTore_MaximumReached = "~ ~Maximum Level Reached ";
		/// <summary>
		/// Also contains tildes, along with a trailing space. The tildes appear in other long texts
		/// here too, so any handling of them affects all of those strings alike.
		/// </summary>
		internal static string RiskyTowerStore_playercompletedPurchaseZero= "Great choice. ~ ~Good Luck in there, it's going to be tough! ";
		/// <summary>
		/// Alternate store headings for before and after a choice is made.
		/// </summary>
		internal static string RiskyTowerStore_FirstMessage ="Pick one item before entering battle";
		internal static string RiskyTowerStore_OtherMessage ="Item has been chosen";
		/// <summary>
		/// The text itself says items come every five floors. That number is written into the
		/// string and does not come from any value in this class.
		/// </summary>
		internal static string RiskyTowerStore_Floor6 ="Every 5 floors of the tower, I can give you another item to use. ~personally I don't see why I couldnt give them all to you at the start, but rules are rules";
		internal static string RiskyTowerStore_Floor11 ="Well done, I have been authorized by the games designers to give you another item, please pick carefully";

		
		/// <summary>
		/// No trailing space, while DiceUnlockingCalculator_Level has one. Joining "available at"
		/// directly with "Level " gives "available atLevel ", so a separator has to be added
		/// between them.
		/// </summary>
		internal static string DiceUnlockingCalculator_Available = "available at";
		internal static string DiceUnlockingCalculator_Level = "Level ";
		/// <summary>
		/// "Locked" also appears, as its own field, in CreateQuestBtn_Locked and
		/// LevelUnlockCalc_Locked. Changing this one does not change those.
		/// </summary>
		internal static string DungeonNames_Locked = "Locked";
		internal static string DungeonNames_Complete = "Complete";
		internal static string DungeonNames_LockedPrototype = "Locked IN PROTOTYPE";
		/// <summary>
		/// The "Vs. " prefixes end in a space so an element name can follow. For example,
		/// ElementCalculator_FireVs + ElementCalculator_Water gives "Fire Vs. Water".
		/// </summary>
		internal static string ElementCalculator_FireVs = "Fire Vs. ";
		internal static string ElementCalculator_WaterVs = "Water Vs. ";
		internal static string ElementCalculator_ForestVs ="Forest Vs. ";
		internal static string ElementCalculator_NeutralVs ="Neutral Vs. ";
		/// <summary>
		/// Bare element names with no spaces. These differ from the GameHUD element fields, which
		/// add " * ".
		/// </summary>
		internal static string ElementCalculator_Fire ="Fire";
		internal static string ElementCalculator_Forest ="Forest";
		internal static string ElementCalculator_Water ="Water";
		internal static string ElementCalculator_Neutral ="Neutral";
		internal static string FirstTimeBuyer_Monster = "Monster";
		internal static string FirstTimeBuyer_Bargains = "Bargains!";
		/// <summary>
		/// No trailing space, while ConfirmRelease_Free has a leading one. Joined directly they
		/// give "Are you sure you want to set this free?", and a name can go between them as long
		/// as it supplies no extra spaces.
		/// </summary>
		internal static string ConfirmRelease_AreYouSure ="Are you sure you want to set this";
		internal static string ConfirmRelease_Free =" free?";
		/// <summary>
		/// The lone "?" lets a question mark be placed after an inserted value without needing a
		/// separate fragment that includes the mark.
		/// </summary>
		internal static string ConfirmRelease_XPLevel ="XP Level:";
		internal static string ConfirmRelease_QuestionMark ="?";
		/// <summary>
		/// This warning and the two lines after it read as one message spread over three fields.
		/// There is no trailing punctuation except where the text itself has it.
		/// </summary>
		internal static string ConfirmRelease_Everything = "This monster and all of its dice / XP";
		internal static string ConfirmRelease_PermanentlyLost ="will be permanently lost";
		internal static string ConfirmRelease_ReturnToInv ="items will be returned to your inventory";
		internal static string CreateQuestBtn_Locked = "Locked";
		/// <summary>
		/// The trailing space expects a number. For example, "Floor " + 3 gives "Floor 3".
		/// DungeonSetup_DungeonArea follows the same pattern.
		/// </summary>
		internal static string DungeonSetup_Floor = "Floor ";
		internal static string DungeonSetup_Boss = "Boss Battle!";
		internal static string DungeonSetup_Release = "Releasing Monster";
		internal static string DungeonSetup_Loot = "Hall of Loot!";
		internal static string DungeonSetup_GoneWrong ="Its gone wrong";
		internal static string DungeonSetup_DungeonArea ="Dungeon Area ";
		/// <summary>
		/// Starts with a space, unlike most of its neighbours, so it joins after other text.
		/// </summary>
		internal static string DungeonSetup_Shop =" RISKY TOWER SHOP THINGY";
		internal static string DungeonSetup_UltimateRewards ="Balcony of ultimate rewards!";
		internal static string GameLoopFunctions_Total = "Total";
		internal static string GameLoopFunctions_Items = "Items";
		internal static string GameLoopFunctions_Split = "Split";
		/// <summary>
		/// "Deflection at " ends with a space to take a value, such as a percentage.
		/// </summary>
		internal static string GameLoopPlayerAttack_BlockActive = "Block Active";
		internal static string GameLoopPlayerAttack_DeflectionAt = "Deflection at ";
		/// <summary>
		/// Turn-flow labels. "ENEMY" and "TURN" are separate words with no spaces, so they need a
		/// separator when joined.
		/// </summary>
		internal static string GameHUD_EndTurn = "END TURN";
		internal static string GameHUD_Enemy = "ENEMY";
		internal static string GameHUD_Turn = "TURN";
		/// <summary>
		/// Colon and trailing space for a value. For example, "ATTACK POWER: " + 18 gives "ATTACK
		/// POWER: 18".
		/// </summary>
		internal static string GameHUD_AttackPower = "ATTACK POWER: ";
		internal static string GameHUD_SelectEnemy = "Select the enemy to attack";
		internal static string GameHUD_Confirm = "CONFIRM";
		/// <summary>
		/// Both halves lack boundary spaces. Joined directly they give "You ARe aboutto attack a",
		/// so a separator is needed between them, and another before any name that follows.
		/// </summary>
		internal static string GameHUD_About = "You ARe about";
		internal static string GameHUD_ToAttack = "to attack a";
		internal static string GameHUD_HP = "HP : ";
		internal static string GameHUD_TapTheDice ="TAP THE DICE";
		internal static string GameHUD_ElementalDmg ="Elemental Damage ";
		internal static string GameHUD_MonsterDefence ="Monster Defence:";
		/// <summary>
		/// These multiplier fragments end in " * " to take a factor. For example, "Fire * " + 2
		/// gives "Fire * 2". The poison fragment ends in a plain space instead.
		/// </summary>
		internal static string GameHUD_AP ="AP * ";
		internal static string GameHUD_Poison ="Poison ";
		internal static string GameHUD_Fire ="Fire * ";
		internal static string GameHUD_Forest ="Forest * ";
		internal static string GameHUD_Water ="Water * ";
		internal static string GameHUD_DiceTotals ="Dice Totals: ";
		internal static string GameHUD_EnemyAttack ="ENEMY ATTACKING";
		/// <summary>
		/// Each stat label here starts with a space and ends in a colon (some also add a trailing
		/// space), so several can be joined in a row after a name. For example, "Bat" + " AP:" +
		/// "5" + " HP:" + "20" gives "Bat AP:5 HP:20".
		/// </summary>
		internal static string GameHUD_APColon = " AP:";
		internal static string GameHUD_PPColon = " PP:";
		internal static string GameHUD_HPColon = " HP:";
		internal static string GameHUD_Attack = " Attack ";
		internal static string GameHUD_PoisonColon = " Poison: ";
		internal static string GameHUD_HealthColon = " Health: ";
		

		internal static string CreateQuest_EnterTower = "Enter The Tower";


		/// <summary>
		/// Stat labels ending in ": " so a number follows. The heading and party title have no
		/// trailing space.
		/// </summary>
		internal static string HeroCustomisation_CustomiseHero = "Customize Your Heroes";
		internal static string HeroCustomisation_EnemiesDefeated = "Enemies Defeated: ";
		internal static string HeroCustomisation_DiceRolled = "Dice Rolled: ";
		internal static string HeroCustomisation_AvgAttack = "Average Attack: ";
		internal static string HeroCustomisation_EnemiesCaptured = "Enemies Captured: ";
		internal static string HeroCustomisation_BattlesCompleted = "Battles COmpleted: ";
		internal static string HeroCustomisation_Coins = "Coins: ";
		internal static string HeroCustomisation_MonsterParty = "Monster Party";

		/// <summary>
		/// Menu entry labels, each a plain word or two with no boundary spaces.
		/// </summary>
		internal static string MenuOptions_Achievements = "Achievements";
		internal static string MenuOptions_CloudSave = "Cloud Save";
		internal static string MenuOptions_Support = "Support";
		internal static string MenuOptions_Leaderboard = "Leaderboard";
		internal static string MenuOptions_Credits = "Credits";
		internal static string MenuOptions_Manual = "Manual";


		/// <summary>
		/// Paired with GameBalancing_Gold around an amount. For example, this + "50" + " gold"
		/// gives "Destroy the weakest Treasure Chest for 50 gold".
		/// </summary>
		internal static string GameBalancing_DestroyFor = "Destroy the weakest Treasure Chest for ";
		internal static string GameBalancing_Gold = " gold";
		internal static string GameBalancing_PickCrate = "Pick the Crate you wish to open...";

		/// <summary>
		/// Two lines of one instruction, split into separate fields.
		/// </summary>
		internal static string DiceSmasher_AddDice = "Add Dice To the machine";
		internal static string DiceSmasher_Smash = "To smash into shards!";
		/// <summary>
		/// The percent fragments are used between two numbers. For example, "40" + " Percent Chance
		/// of Getting " + "1" + DiceSmasher_UltraRareShard gives "40 Percent Chance of Getting 1
		/// Ultra-Rare Shard". The "Up To" and plural variants swap in the same way.
		/// </summary>
		internal static string DiceSmasher_Percentage = " Percent Chance of Getting ";
		internal static string DiceSmasher_UltraRareShard =" Ultra-Rare Shard";
		internal static string DiceSmasher_PercentageUpTo =" Percent Chance of Getting Up To ";
		internal static string DiceSmasher_UltraRareShards =" Ultra-Rare Shards";
		internal static string DiceSmasher_AddMore = "add more dice to improve chances!";
		/// <summary>
		/// Trailing space for a count, and DiceSmasher_RareOrBetter supplies the ending. For
		/// example, "With a guarantee of at least " + "1" + " Rare or better shard".
		/// </summary>
		internal static string DiceSmasher_Guarantee = "With a guarantee of at least ";
		internal static string DiceSmasher_RareOrBetter =" Rare or better shard";

		/// <summary>
		/// Rank prefixes, each with a trailing space to come before a name. For example, "Mega " +
		/// "Slime" gives "Mega Slime".
		/// </summary>
		internal static string MonsterAdjuster_Super = "Super ";
		internal static string MonsterAdjuster_Mega = "Mega ";
		internal static string MonsterAdjuster_Hyper = "Hyper ";
		internal static string MonsterAdjuster_Ultra = "Ultra ";
		internal static string MonsterAdjuster_Upgraded = "Monster Upgraded!!!!!!";


		/// <summary>
		/// The count label ends in ": " for a number. The turn-skip and game-over texts are
		/// complete on their own.
		/// </summary>
		internal static string CoinCounter_Coins = "COINS: ";
		internal static string TurnSkip_EnemySkip = "ENEMY SKIPPING TURN";
		internal static string GameOver_Poisoned = "Poisoned!";
		internal static string GameOver_Defeated = "Defeated!";

		/// <summary>
		/// Four frames that differ only in having zero to three trailing dots. Shown in order
		/// Attempt1 to Attempt4, they make a growing ellipsis, and the numbered suffix is the only
		/// thing that records that order.
		/// </summary>
		internal static string PurchasingDelay_Attempt1 = "Attempting to purchase content";
		internal static string PurchasingDelay_Attempt2 = "Attempting to purchase content.";
		internal static string PurchasingDelay_Attempt3 = "Attempting to purchase content..";
		internal static string PurchasingDelay_Attempt4 = "Attempting to purchase content...";
		internal static string PurchasingDelay_Complete = "Purchase Complete";
		internal static string PurchasingDelay_Failed = "Purchase Failed";
		/// <summary>
		/// Trailing space so a name can follow.
		/// </summary>
		internal static string StringCrafter_MyName = "my name is ";

		/// <summary>
		/// Two forms of the same word, one with a trailing "&gt;" and one without. They are
		/// independent fields.
		/// </summary>
		internal static string RoundSelectBtn_Rewards = "REWARDS";
		internal static string RoundSelectBtn_RewardsArrow = "REWARDS>";
		internal static string RoundSelectBtn_Leaderboards = "LEADERBOARDS";
		/// <summary>
		/// Timeout message split into two lines, plus a label for the back button.
		/// </summary>
		internal static string BattleViewManager_TakingLonger = "This is taking longer than expected";
		internal static string BattleViewManager_PressButton = "press the button to cancel or continue waiting";
		internal static string BattleViewManager_GoBack = "GO BACK";
		/// <summary>
		/// Battle-screen labels. Most are single upper-case words with no boundary spaces.
		/// </summary>
		internal static string BattleResults_LocatingOpponent = "Locating Opponent";
		internal static string BattleResults_Success = "SuCcess!";
		internal static string BattleResults_ToBattle = "Tap here to Battle";
		internal static string BattleResults_RandomOpponent = "Random Opponent";
		internal static string BattleResults_Hero = "Hero";
		internal static string BattleResults_OpponentName = "OPPONENT NAME";
		internal static string BattleResults_Trophy = "TROPHY";
		internal static string BattleResults_Dice = "DICE";
		internal static string BattleResults_Revenge = "REVENGE";
		internal static string BattleResults_Expires = "EXPIRES";
		internal static string BattleResults_Fight = "FIGHT";
		internal static string BattleResults_Lost = "LOST";
		internal static string BattleResults_Gained = "GAINED";
		internal static string BattleResults_New = "New";

		/// <summary>
		/// Spaces on both sides, so it can be placed between two values. For example, "Sword" + "
		/// for " + "100" gives "Sword for 100".
		/// </summary>
		internal static string TableDisplay_For = " for ";

		/// <summary>
		/// Single words that can be combined into short button labels, such as "Get" with "More".
		/// Joining them needs an added space.
		/// </summary>
		internal static string PremiumPurchase_Get = "Get";
		internal static string PremiumPurchase_More = "More";
		internal static string PremiumPurchase_Activate = "Activate";
		internal static string PremiumPurchase_Catcher = "Catcher";
		internal static string PremiumPurchase_Storage = "Storage";
		/// <summary>
		/// First of five lines of one purchase message, numbered 1 to 5. The number suffix is the
		/// only thing that records their order.
		/// </summary>
		internal static string PremiumPurchase_BuyMonsterCatcher1 = "Enable Monster Catcher for 1 Uncut Dice";
		internal static string PremiumPurchase_BuyMonsterCatcher2 = "this allows you to roll slighty over the target value";
		internal static string PremiumPurchase_BuyMonsterCatcher3 =	"making it easier for you to subdue an enemy";
		internal static string PremiumPurchase_BuyMonsterCatcher4 = "By planning ahead you can activate this item in the store";
		internal static string PremiumPurchase_BuyMonsterCatcher5 =	"for gold coins, where it cam also be permanently upgraded";
		internal static string PremiumPurchase_BuyRewardMonsterSlot1 = "Add a monster slot for ";
		internal static string PremiumPurchase_BuyRewardMonsterSlot2 = " Uncut Dice";
		internal static string PremiumPurchase_BuyRewardMonsterSlot3 = "this adds an extra monster storage slot for your hero";
		internal static string PremiumPurchase_BuyRewardMonsterSlot4 = "unlock this early with uncut dice, or normally through multiplayer";
		internal static string PremiumPurchase_BuyRewardMonsterSlot5 = "The multiplayer rewards tree allows you to access unique upgrades";
		internal static string PremiumPurchase_BuyRewardMonsterSlot6 =	"by collecting as many trophy dice as possible.";

		/// <summary>
		/// Eleven item names in the "String" tier. The Silver and Gold blocks below repeat the same
		/// eleven bases in the same order (five gem pendants, five gem chains, then Ultimate
		/// Pendant), so a new base needs an entry in all three blocks.
		/// </summary>
		internal static string ItemArray_JadePendantString = "Jade Pendant - String";
		internal static string ItemArray_AmberPendantString = "Amber Pendant - String";
		internal static string ItemArray_TopazPendantString = "Topaz Pendant - String";
		internal static string ItemArray_AmethystPendantString = "Amethyst Pendant - String";
		internal static string ItemArray_BloodstonePendantString = "Bloodstone Pendant - String";
		internal static string ItemArray_JadeChainString = "Jade Chain - String";
		internal static string ItemArray_AmberChainString = "Amber Chain - String";
		internal static string ItemArray_TopazChainString = "Topaz Chain - String";
		internal static string ItemArray_AmethystChainString = "Amethyst Chain - String";
		internal static string ItemArray_BloodstoneChainString = "Bloodstone Chain - String";
		internal static string ItemArray_UltimatePendantString = "Ultimate Pendant - String";
		/// <summary>
		/// Silver tier: the same eleven bases, in the same order, as the String block above.
		/// </summary>
		internal static string ItemArray_JadePendantSilver = "Jade Pendant - Silver";
		internal static string ItemArray_AmberPendantSilver = "Amber Pendant - Silver";
		internal static string ItemArray_TopazPendantSilver = "Topaz Pendant - Silver";
		internal static string ItemArray_AmethystPendantSilver = "Amethyst Pendant - Silver";
		internal static string ItemArray_BloodstonePendantSilver = "Bloodstone Pendant - Silver";
		internal static string ItemArray_JadeChainSilver = "Jade Chain - Silver";
		internal static string ItemArray_AmberChainSilver = "Amber Chain - Silver";
		internal static string ItemArray_TopazChainSilver = "Topaz Chain - Silver";
		internal static string ItemArray_AmethystChainSilver = "Amethyst Chain - Silver";
		internal static string ItemArray_BloodstoneChainSilver = "Bloodstone Chain - Silver";
		internal static string ItemArray_UltimatePendantSilver = "Ultimate Pendant - Silver";
		/// <summary>
		/// Gold tier: the same eleven bases, in the same order, as the String and Silver blocks.
		/// </summary>
		internal static string ItemArray_JadePendantGold = "Jade Pendant - Gold";
		internal static string ItemArray_AmberPendantGold = "Amber Pendant - Gold";
		internal static string ItemArray_TopazPendantGold = "Topaz Pendant - Gold";
		internal static string ItemArray_AmethystPendantGold = "Amethyst Pendant - Gold";
		internal static string ItemArray_BloodstonePendantGold = "Bloodstone Pendant - Gold";
		internal static string ItemArray_JadeChainGold = "Jade Chain - Gold";
		internal static string ItemArray_AmberChainGold = "Amber Chain - Gold";
		internal static string ItemArray_TopazChainGold = "Topaz Chain - Gold";
		internal static string ItemArray_AmethystChainGold = "Amethyst Chain - Gold";
		internal static string ItemArray_BloodstoneChainGold = "Bloodstone Chain - Gold";
		internal static string ItemArray_UltimatePendantGold = "Ultimate Pendant - Gold";
		/// <summary>
		/// Five bracelets in the same gem order used throughout: Jade, Amber, Topaz, Amethyst,
		/// Bloodstone.
		/// </summary>
		internal static string ItemArray_JadeBracelet = "Jade Bracelet";
		internal static string ItemArray_AmberBracelet = "Amber Bracelet";
		internal static string ItemArray_TopazBracelet = "Topaz Bracelet";
		internal static string ItemArray_AmethystBracelet = "Amethyst Bracelet";
		internal static string ItemArray_BloodstoneBracelet = "Bloodstone Bracelet";
		/// <summary>
		/// Six silver rings themed Forest, Flame, Ocean, serpent, Warrior and focus, followed by
		/// six gold rings in the same order. Only the silver focus ring has "Rare" in its text.
		/// </summary>
		internal static string ItemArray_SilverRingoftheForest ="Silver Ring of the Forest";
		internal static string ItemArray_SilverRingofFlame ="Silver Ring of Flame";
		internal static string ItemArray_SilverRingoftheOcean ="Silver Ring of the Ocean";
		internal static string ItemArray_SilverRingoftheserpent ="Silver Ring of the serpent";
		internal static string ItemArray_SilverRingoftheWarrior="Silver Ring of the Warrior";
		internal static string ItemArray_RareSilverRingoffocus ="Rare Silver Ring of focus";
		internal static string ItemArray_GoldRingoftheForest ="Gold Ring of the Forest";
		internal static string ItemArray_GoldRingofFlame ="Gold Ring of Flame";
		internal static string ItemArray_GoldRingoftheOcean ="Gold Ring of the Ocean";
		internal static string ItemArray_GoldRingoftheserpent ="Gold Ring of the serpent";
		internal static string ItemArray_GoldRingoftheWarrior ="Gold Ring of the Warrior";
		internal static string ItemArray_GoldRingoffocus ="Gold Ring of focus";
		/// <summary>
		/// Five gem rings, again in the Jade-to-Bloodstone order.
		/// </summary>
		internal static string ItemArray_RingofJade = "Ring of Jade";
		internal static string ItemArray_RingofAmber = "Ring of Amber";
		internal static string ItemArray_RingofTopaz = "Ring of Topaz";
		internal static string ItemArray_RingofAmethyst = "Ring of Amethyst";
		internal static string ItemArray_RingofBloodstone = "Ring of Bloodstone";
		internal static string ItemArray_RareSilverRingDivision ="Rare Silver Ring Division";
		internal static string ItemArray_VeryRareGoldRingofDivision ="Very Rare Gold Ring of Division";
		/// <summary>
		/// From here on the item names stand alone and follow no tier pattern. Each is a complete
		/// display name with no boundary spaces.
		/// </summary>
		internal static string ItemArray_HalfAttackAPull ="Half Attack-A-Pull";
		internal static string ItemArray_Attackpapull ="Attackp-a-pull";
		internal static string ItemArray_HalfGreenApple ="Half Green Apple";
		internal static string ItemArray_FullGreenApple ="Full Green Apple";
		internal static string ItemArray_NecronomiconoftheDead ="Necronomicon of the Dead";
		internal static string ItemArray_SecretStrategyGuide ="Secret Strategy Guide";
		internal static string ItemArray_LarryPottersGardenGuide ="Larry Potter's Garden Guide";
		internal static string ItemArray_BlueBook ="Project Blue Book";
		internal static string ItemArray_Tomato = "Tomato";
		internal static string ItemArray_Strawberry = "Strawberry";
		internal static string ItemArray_Turnip = "Turnip";
		internal static string ItemArray_Sushi = "Sushi";
		internal static string ItemArray_MedicinePill = "Medicine Pill";
		internal static string ItemArray_Cherries = "Cherries";
		internal static string ItemArray_ToySword = "Toy Sword";
		internal static string ItemArray_Shovel = "Shovel";
		internal static string ItemArray_YellowHeadphones = "Yellow Headphones";
		internal static string ItemArray_GreenHeadphones = "Green Headphones";
		internal static string ItemArray_RedHeadphones = "Red Headphones";
		internal static string ItemArray_PurpleHeadphones = "Purple Headphones";
		internal static string ItemArray_BlueHeadphones = "Blue Headphones";
		/// <summary>
		/// Four potion names. The lowercase "courage" is stored as written.
		/// </summary>
		internal static string ItemArray_PotionofDisappointment ="Potion of Disappointment";
		internal static string ItemArray_PotionofHope ="Potion of Hope";
		internal static string ItemArray_Potionofcourage ="Potion of courage";
		internal static string ItemArray_PotionofVictory ="Potion of Victory";
		internal static string ItemArray_GameCartridge = "Game Cartridge";
		internal static string ItemArray_GameKid = "GameKid";
		internal static string ItemArray_JoyStick = "JoyStick";
		internal static string ItemArray_VHSTape = "VHS Tape";
		internal static string ItemArray_ThreePinPlug = "Three Pin Plug";
		internal static string ItemArray_TwoPinPlug = "Two Pin Plug";
		internal static string ItemArray_Lightbulb = "Lightbulb";
		internal static string ItemArray_OldSchoolCellphone = "Old School Cellphone";
		internal static string ItemArray_Camera = "Camera";
		internal static string ItemArray_StrawberryIcecream = "Strawberry Icecream";
		internal static string ItemArray_ChocolateIcecream = "Chocolate Icecream";
		internal static string ItemArray_Burger = "Burger";
		internal static string ItemArray_ChocolateBar = "Chocolate Bar";
		internal static string ItemArray_Pizza = "Pizza";
		internal static string ItemArray_FrenchFries = "French Fries";
		internal static string ItemArray_Cola = "Cola";
		internal static string ItemArray_FriedEgg = "Fried Egg";
		internal static string ItemArray_Ketchup = "Ketchup";
		internal static string ItemArray_Bone = "Bone";
		internal static string ItemArray_SwirlyPuffPastry= "Swirly Puff Pastry";
		internal static string ItemArray_GobletofSilver = "Goblet of Silver";
		internal static string ItemArray_CandlestickStand = "Candlestick Stand";
		internal static string ItemArray_Candlestick = "Candlestick";
		internal static string ItemArray_PocketCactus = "Pocket Cactus";
		/// <summary>
		/// Four bomb variants: three coloured and one plain.
		/// </summary>
		internal static string ItemArray_RedBomb = "Red Bomb";
		internal static string ItemArray_PinkBomb = "Pink Bomb";
		internal static string ItemArray_OrangeBomb = "Orange Bomb";
		internal static string ItemArray_Bomb = "Bomb";
		internal static string ItemArray_ToyCapsule = "Toy Capsule";
		internal static string ItemArray_ElectricGuitar = "Electric Guitar";
		internal static string ItemArray_TableLamp = "Table Lamp";
		internal static string ItemArray_FakeGoldVase = "Fake Gold Vase";
		internal static string ItemArray_OrnamentalSkull = "Ornamental Skull";
		internal static string ItemArray_MooninyourPocket = "Moon in your Pocket";
		internal static string ItemArray_HipFlask = "Hip Flask";
		internal static string ItemArray_BandAid = "Band Aid";
		internal static string ItemArray_BuildingSouvenir = "Building Souvenir";
		internal static string ItemArray_Scarab = "Scarab";
		internal static string ItemArray_Comb = "Comb";
		internal static string ItemArray_MysteriousLetter = "Mysterious Letter";
		internal static string ItemArray_FossilizedMarble = "Fossilized Marble";
		internal static string ItemArray_VolcanicMarble ="Volcanic Marble";
		internal static string ItemArray_SeaStoneMarble ="Sea Stone Marble";
		internal static string ItemArray_SilverCrown = "Silver Crown";
		internal static string ItemArray_GoldenCrown = "Golden Crown";
		internal static string ItemArray_ElvisBobhead = "Elvis Bobhead";
		internal static string ItemArray_AceofHearts = "Ace of Hearts";
		internal static string ItemArray_ChessRook = "Chess Rook";

		/// <summary>
		/// Inventory labels and a help sentence. The help text is stored exactly as written.
		/// </summary>
		internal static string HUDButtons_ItemsCollection = "Items Collection";
		internal static string EquipHeader_Equip = "EQUIP";
		internal static string InventoryItems_HeldItem = "HELD ITEM";
		internal static string InventoryItems_EmptySlot = "Empty slot";
		internal static string InventoryItems_EquipItem = "Equip items to modify your attack values, and defend against spcific types of enemy attack";

		/// <summary>
		/// Labels for the new-item display. "X" is upper case, unlike CaptureDice_X.
		/// </summary>
		internal static string NewItem_NoItem = "NO ITEM";
		internal static string NewItem_NewItem = "NEW ITEM";
		internal static string NewItem_X = "X";

		/// <summary>
		/// Short attack and defence headers for the item swap page.
		/// </summary>
		internal static string ItemSwapPage_Atk = "ATK";
		internal static string ItemSwapPage_Def = "DEF";

		/// <summary>
		/// Leaderboard fragments. "at " ends in a space to take a value. The combined
		/// "Leaderboards: Waiting for server" is stored separately from "Waiting for server" and
		/// does not update when that one changes.
		/// </summary>
		internal static string LeaderBoard_WaitingForServer = "Waiting for server";
		internal static string LeaderBoard_Highest = "Highest";
		internal static string LeaderBoard_Reached = "reached";
		internal static string LeaderBoard_Promotion = "Promotion";
		internal static string LeaderBoard_Promoted = "Promoted";
		internal static string LeaderBoard_At = "at ";
		internal static string LeaderBoard_TrophyDice = "Trophy Dice";
		internal static string LeaderBoard_LeaderboardsWaiting = "Leaderboards: Waiting for server";
		internal static string LeaderBoard_Player = "PLAYER";

		/// <summary>
		/// The tier prefixes below end in "- " so that something can follow them, while "Ultimate"
		/// has neither a dash nor a trailing space. The "Leaderboard: " label ends in a space to
		/// come before a tier prefix.
		/// </summary>
		internal static string LeaderboardNameGen_Leaderboard = "Leaderboard: ";
		internal static string LeaderboardNameGen_Ultimate = "Ultimate";
		internal static string LeaderboardNameGen_Gold = "Gold- ";
		internal static string LeaderboardNameGen_Silver = "Silver- ";
		internal static string LeaderboardNameGen_Bronze = "Bronze- ";
		internal static string LeaderboardNameGen_Tin = "Tin- ";
		internal static string LeaderboardNameGen_Wood = "Wood- ";

		/// <summary>
		/// "Locked" here is a third independent copy of that word in this class.
		/// </summary>
		internal static string SelectPartyMessage_TapCustomise = "Tap to Customize";
		internal static string LevelUnlockCalc_BattleSchool = "BATTLE SCHOOL";
		internal static string LevelUnlockCalc_CompletePreviousLevels = "Complete Previous Level";
		internal static string LevelUnlockCalc_Locked = "Locked";

		/// <summary>
		/// Same text as WorldMap_WaitingToDownload, held in a separate field.
		/// </summary>
		internal static string MapIcon_Waiting = "Waiting To Download";
		internal static string StatusBar_Lvl = "Lvl: ";
		internal static string CaptureDiceHealthBars_InsertCoin = "Insert Coin";
		internal static string CaptureDiceManager_Opponent = "Opponent";
		internal static string CaptureDiceManager_Strength = "Strength";
		/// <summary>
		/// Trailing space after "X" for a count. For example, appending 3 gives "CAPTURE DICE COUNT
		/// X 3".
		/// </summary>
		internal static string CaptureDiceManager_DiceCount = "CAPTURE DICE COUNT X ";
		internal static string CaptureDiceManager_Target = "TARGET";
		internal static string CaptureDiceManager_Monster = "Monster";
		internal static string CaptureDiceManager_Escaped = "Escaped!";
		internal static string ButtonManager_StopDice = "Stop Dice";
		internal static string ButtonManager_New = "New";
		internal static string ButtonManager_Dice = "Dice";
		/// <summary>
		/// "Catcher " and " OVER ROLL" surround a value. For example, "Catcher " + 2 + " OVER ROLL"
		/// gives "Catcher 2 OVER ROLL".
		/// </summary>
		internal static string CaptureMessage_CatcherOn = "Catcher on";
		internal static string CaptureMessage_Catcher = "Catcher ";
		internal static string CaptureMessage_OverRoll = " OVER ROLL";
		/// <summary>
		/// Single-word labels for the fuse actions. "ABsorb" keeps its stored casing.
		/// </summary>
		internal static string FuseButton_Boost = "Boost";
		internal static string FuseButton_Rank = "Rank";
		internal static string FuseButton_Absorb  = "ABsorb";
		internal static string FuseButton_DNA = "DNA";
		/// <summary>
		/// "Boss Stage - " and " (lvl " are prefixes for a location and a level value, each with a
		/// space at the joining edge.
		/// </summary>
		internal static string GetMonsterLocations_BossStage = "Boss Stage - ";
		internal static string GetMonsterLocations_Lvl = " (lvl ";
		/// <summary>
		/// Both texts contain tildes. "Found" ends with two of them, so its length and layout
		/// change if they are removed.
		/// </summary>
		internal static string MonsterpediaLocation_Mystery = "This monster remains a mystery~";
		internal static string MonsterpediaLocation_Found = "This Monster can be found in the following areas:~~";
		internal static string MonsterpediaLocation_Unknown = "Unknown";
		internal static string MonsterpediaLocation_Location = "Keep on searching to find its location";
		internal static string MonsterpediaButtons_Pg = "Pg";
		internal static string MonsterpediaFusionManager_RankUp = "RANK UP!";

		/// <summary>
		/// Filter labels for the monster catalogue.
		/// </summary>
		internal static string TweakButton_AllMonsters = "ALL MONSTERS";
		internal static string TweakButton_MonstersSeen = "MONSTERS SEEN";
		internal static string TweakButton_MonstersCaptured = "MONSTERS CAPTURED";
		internal static string TweakButton_DNASamples = "DNA SAMPLES";

		/// <summary>
		/// Cloud save download labels, plus a confirmation question.
		/// </summary>
		internal static string CloudDownloadScreen_Heros = "HEROES IN CLOUD SAVE";
		internal static string CloudDownloadScreen_Monsters = "MONSTERS IN CLOUD SAVE";
		internal static string CloudDownloadScreen_UncutDice = "UNCUT DICES IN CLOUD SAVE";
		internal static string CloudDownloadScreen_Use = "Use";
		internal static string CloudDownloadScreen_Confirm = "CONFIRM USE CLOUD SAVE?";

		internal static string Credits_LikeFacebook = "Like our facebook page, and suggest a monster";
		internal static string CloudViewer_ChangeAccount = "Change Account";
		internal static string CloudViewer_Download = "Download";
		internal static string CloudViewer_Upload = "Upload";
		internal static string CloudViewer_Yes = "Yes";
		internal static string CloudViewer_No = "No";
		/// <summary>
		/// Ends in ": " so an account name follows. The next two fields repeat this prefix with a
		/// service name built in, as separate literals, so rewording this one does not change them.
		/// </summary>
		internal static string CloudViewer_Account = "Cloud save account: ";
		internal static string CloudViewer_AccountKongregate = "Cloud save account: Kongregate";
		internal static string CloudViewer_AccountGameCenter = "Cloud save account: Game Center";
		/// <summary>
		/// Long warnings for replacing saved data. The first two ask for confirmation of download
		/// and upload.
		/// </summary>
		internal static string CloudViewer_SureDownload = "Are you sure you want to download and replace your saved file? We will not be able to recover your file once a new file is downloaded from the cloud server.";
		internal static string CloudViewer_SureUpload = "Are you sure you want to upload your saved file to the cloud? We will not be able to recover the current saved file in the cloud server.";
		internal static string CloudViewer_Where = "Here's where you upload or download your save data from the cloud! This feature could be useful if you want to play Tiny Dice Dungeon on multiple devices.";

		/// <summary>
		/// Fragments of a location prompt. "the " has a trailing space to come before a name.
		/// </summary>
		internal static string LocationText_Search = "Search";
		internal static string LocationText_FindMonster = "To Find This Monster";
		internal static string LocationText_The = "the ";
		internal static string LocationText_IsReady = "Is ready";
		internal static string LocationText_ForBattle = "for battle";
		/// <summary>
		/// Announcement texts and a four-line preview sequence. The preview lines share no fields
		/// and depend on no order in this class.
		/// </summary>
		internal static string NewMonsterText_NewMonster = "A NEW MONSTER HAS APPEARED!";
		internal static string NewMonsterText_NewHero = "A NEW HERO HAS APPEARED!";
		internal static string Preview_World = "In THIS WORLD";
		internal static string Preview_Heroes = "Heroes are born";
		internal static string Preview_Battles = "Battles are fought";
		internal static string Preview_Bonds = "Bonds are formed";
		internal static string Preview_Legends = "Legends are forged";

		/// <summary>
		/// Both labels end in ": " to take an amount.
		/// </summary>
		internal static string PurchaseScreen_Coins = "Coins: ";
		internal static string PurchaseScreen_Cost = "Cost: ";
		/// <summary>
		/// Fragments of critical-roll goals. For example, "Roll " + 2 + " x " + 6 + "'s" gives
		/// "Roll 2 x 6's". The attack comparisons end in a space to take a threshold, as in "Attack
		/// &gt; 20".
		/// </summary>
		internal static string Critical_Roll = "Roll ";
		internal static string Critical_X = " x ";
		internal static string Critical_S = "'s";
		internal static string Critical_RollA = "ROLL A ";
		internal static string Critical_AttackMoreThan = "Attack > ";
		internal static string Critical_FailATurn = "FAIL A TURN";
		internal static string Critical_AttackLessThan = "Attack < ";
		internal static string Critical_RollADouble = "ROLL A DOUBLE";
		internal static string Critical_Exactly = "EXACTLY ";
		internal static string Critical_LockBreak = "LOCK-BREAK";
		internal static string Critical_Broken = "BROKEN";
		internal static string PVPCritManager_Locks = "LOCKS";
		/// <summary>
		/// "Requires " and " uncut dice" surround a cost. For example, "Requires " + 5 + " uncut
		/// dice". "Confirm shuffle locks for " also ends in a space for a value.
		/// </summary>
		internal static string ShufflePurchase_ShuffleLocks = "Shuffle Locks?";
		internal static string ShufflePurchase_Swap = "this will swap all current";
		internal static string ShufflePurchase_NewLock = "lock break objectives for new ones";
		internal static string ShufflePurchase_ConfirmShuffle = "Confirm shuffle locks for ";
		internal static string ShufflePurchase_Requires = "Requires ";
		internal static string ShufflePurchase_UncutDice = " uncut dice";
		/// <summary>
		/// Reward outcome texts. The lost-dice line starts with a space so that a count comes
		/// before it.
		/// </summary>
		internal static string EarnTrophyDiceReward_1DiceEarned = "1 new trophy Dice Earned";
		internal static string EarnTrophyDiceReward_DefensiveShield = "DEFENSIVE SHIELD!";
		internal static string EarnTrophyDiceReward_RaidSuccess = "RAID SUCCESS!";
		internal static string EarnTrophyDiceReward_BattleVictory = "BATTLE VICTORY!";
		internal static string EarnTrophyDiceReward_BattleLost = "BATTLE LOST";
		internal static string EarnTrophyDiceReward_TrophyDiceLost = " TROPHY DICE LOST";

		/// <summary>
		/// Labels ending in ": " for trophy dice counts.
		/// </summary>
		internal static string BattleRecord_Expired = "Expired";
		internal static string MiniDisplay_TrophyDice = "TrophyDice: ";
		internal static string MiniDisplay_Lost = "Dice Lost: ";
		internal static string MiniDisplay_Gained = "Dice Gained: ";

		/// <summary>
		/// Rank texts. The two rank sentences end in a space so a rank number can follow.
		/// </summary>
		internal static string NewLeaderboardRank_RankNow = "Your leaderboard rank is now ";
		internal static string NewLeaderboardRank_Rank = "Your leaderboard rank: ";
		internal static string NewLeaderboardRank_RankDown = "RANK DOWN";
		internal static string NewLeaderboardRank_Leaderboard = "LeaderBoard";
		internal static string NewLeaderboardRank_Collect = "Collect Trophy Dice to unlock new rewards";

		/// <summary>
		/// Result-screen texts. The many fragments with a leading space follow a count or name. For
		/// example, "3" + " REVENGE TROPHY DICE Retrieved from opponent".
		/// </summary>
		internal static string PVPResultScreen_MultiRevengeComplete ="MULTI REVENGE COMPLETE!";
		internal static string PVPResultScreen_VengeanceChain = "Vengeance Chain";
		internal static string PVPResultScreen_RevengeComplete = "REVENGE COMPLETE!";
		internal static string PVPResultScreen_Defeated = " Defeated";
		internal static string PVPResultScreen_All = "ALL";
		internal static string PVPResultScreen_DiceRetrievedOpponent = " REVENGE TROPHY DICE Retrieved from opponent";
		internal static string PVPResultScreen_DiceTaken = "Additional Dice Taken: ";
		internal static string PVPResultScreen_NewTrophyDice = "Total New Trophy Dice: ";
		internal static string PVPResultScreen_Only = "ONLY ";
		internal static string PVPResultScreen_LostTrophyDice ="Enemy has lost trophy dice in other battles";
		internal static string PVPResultScreen_Additional = "Additional ";
		/// <summary>
		/// Leading space for a count in front. For example, "2" + this gives "2 Given by the
		/// insurance dog", often after "Additional ".
		/// </summary>
		internal static string PVPResultScreen_InsuranceDog = " Given by the insurance dog";
		internal static string PVPResultScreen_DiceReceived = " Trophy Dice Recieved";
		internal static string PVPResultScreen_BreakEnemyCrates = "win revenge battles by breaking open enemy crates";
		internal static string PVPResultScreen_MaxTrophyDice = "this earns maximum trophy dice";
		internal static string PVPResultScreen_RevengeLost = "REVENGE LOST";
		internal static string PVPResultScreen_PermanentlyLost = " Trophy Dice permanently lost";
		internal static string PVPResultScreen_DefeatedYou = " Defeated YOU";
		internal static string PVPResultScreen_VictoryChain = "Victory Chain: ";
		internal static string PVPResultScreen_DiceLost = " Trophy Dice Lost";
		internal static string PVPResultScreen_DefeatedExclaimation =" Defeated!";
		internal static string PVPResultScreen_DiceEarned ="New Trophy Dice Earned";
		internal static string PVPResultScreen_EffectiveVictory = "Super Effective Victory!";
		internal static string PVPResultScreen_SeekRevenge = "Can Now Seek Revenge";
		internal static string PVPResultScreen_DiceStolen = " Trophy Dice Stolen";
		/// <summary>
		/// "You have won " and the multiplayer phrase surround a count. For example, "You have won
		/// " + 10 + " Multiplayer games, let the world know!".
		/// </summary>
		internal static string PVPResultScreen_Won = "You have won ";
		internal static string PVPResultScreen_LetWorldKnow = " Multiplayer games, let the world know!";
		/// <summary>
		/// Trailing space for a count, followed by the "human opponents" phrase with its leading
		/// space.
		/// </summary>
		internal static string PVPResultScreen_HasDefeated = "has defeated ";
		internal static string PVPResultScreen_HumanOpponents = " human opponents inside Tiny Dice Dungeon.";

		/// <summary>
		/// Unlock texts, with singular and plural back-up slot messages stored as separate fields.
		/// </summary>
		internal static string NewSlots_NewBackUp = "NEW BACK UP MONSTER SLOT UNLOCKED!";
		internal static string NewSlots_NewBackUpSlots = "NEW BACK UP MONSTER SLOTS UNLOCKED!";
		internal static string NewSlots_NewMonster = " NEW MONSTER COMBAT SLOT UNLOCKED!";
		internal static string NewSlots_NewBattleDice = "NEW BATTLE DICE SLOT UNLOCKED";
		/// <summary>
		/// " is " goes between a name and a count, before the plural "Levels from" text. For
		/// example, "Knight" + " is " + 3 + " Levels from unlocking a new Battle Dice slot". A
		/// count of 1 uses NewSlots_1LevelFrom, which already contains " is ".
		/// </summary>
		internal static string NewSlots_Is = " is ";
		internal static string NewSlots_LevelsFrom = " Levels from unlocking a new Battle Dice slot";
		internal static string NewSlots_1LevelFrom = " is 1 Level from unlocking a new Battle Dice slot";
		/// <summary>
		/// These "away from" texts begin with a space, to follow a count and level phrase such as
		/// one built from NewSlots_Levels or NewSlots_Is1Level.
		/// </summary>
		internal static string NewSlots_StorageSlot = " away from unlocking a neW MONSTER STORAGE SLOT ";
		internal static string NewSlots_CombatSlot = " away from unlocking a neW MONSTER COMBAT SLOT";
		internal static string NewSlots_Levels = " Levels";
		internal static string NewSlots_Is1Level = " is 1 Level";
		internal static string NewSlots_UpgradeProgress = "UPGRADE PROGRESS";
		internal static string NewSlots_NewUpgrades = "NEW UPGRADES!";

		/// <summary>
		/// Trailing space for an amount. For example, "HP + " + 5 gives "HP + 5".
		/// </summary>
		internal static string TextStringController_HP = "HP + ";

		/// <summary>
		/// Failure texts. The two tower messages contain tildes that are stored as part of the
		/// value.
		/// </summary>
		internal static string LevelFailed_QuestFailed = "Quest Failed";
		internal static string LevelFailed_NothingCollected = "No monsters or items collected";
		internal static string LevelFailed_ZeroXPBonus = "Zero XP Bonus";
		internal static string LevelFailed_ReplayQuest = "Replay earlier quests to become stronger";
		internal static string TowerFailedInfo = "You have died in the tower. ~Level up all of your heroes to increase their strength and reach a higher floor next time!";
		internal static string TowerWonInfo = "You have completed the tower. ~Keep on playing to collect all the stickers! Good luck!";

		internal static string SendNotifications_UnderAttack = "Under Attack!";
		internal static string SwapButton_Heroes = "< Heroes";

		/// <summary>
		/// Tower progress texts. "Floors Cleared " ends in a space for a count.
		/// </summary>
		internal static string RiskyTower_NewFloorsVanquished = "New FLOORS VANQUISHED!";
		internal static string RiskyTower_FloorReached = "Floors Cleared ";
		internal static string RiskyTower_TowerClimbed = "Tower Climbed";
		internal static string RiskyTower_TowerComplete = "Ultra-Victory!";
		internal static string RiskyTower_TowerComplete2 = "Tower Climb Complete";
		internal static string RiskyTower_Complete = "You Are The Champion of the tower!";

		/// <summary>
		/// Tower store button words, each a separate field so they can be placed apart.
		/// </summary>
		internal static string RiskyTowerStore_Confirm = "Confirm";
		internal static string RiskyTowerStore_Item = "Item";
		internal static string RiskyTowerStore_Begin = "Begin";
		internal static string RiskyTowerStore_Battle = "Battle";
		internal static string ScreenHeader_TowerOfChallenge = "Tower of Challenge";

		/// <summary>
		/// Leading space and lowercase "x", a third "x" variant in this class alongside
		/// CaptureDice_X and NewItem_X.
		/// </summary>
		internal static string PopUpButton_X = " x";
		internal static string PopUpButton_Get = "Get";
		internal static string PopUpButton_PhoenixUp = "Phoenix Up";

		/// <summary>
		/// Give-up dialog. The later fields are separate lines for when heroes remain and when none
		/// do, and their order is recorded only by their names.
		/// </summary>
		internal static string ConfirmDeath_No = "No";
		internal static string ConfirmDeath_Yes = "Yes";
		internal static string ConfirmDeath_GiveUp ="Give up?";
		internal static string ConfirmDeath_LosingAll = "Doing so will result in losing all XP gained in this quest,";
		internal static string ConfirmDeath_NoLongerActive = "any purchased shop items will no longer be active";
		internal static string ConfirmDeath_MonsterLost = "and captured monsters will be lost";
		internal static string ConfirmDeath_StillHeroesRemain = "Doing so will result in the next hero entering battle";
		internal static string ConfirmDeath_NoHeroesRemain = "This is your final hero.";
		internal static string ConfirmDeath_NoHeroesRemain2 = "Giving up now will end this attempt at the Tower";
		internal static string ConfirmDeath_NoHeroesRemain3 = "";
		/// <summary>
		/// The only field whose name has no underscore prefix.
		/// </summary>
		internal static string PleaseWait="Please Wait...";
		/// <summary>
		/// Price fragments with spaces on their joining edges. For example, " For " + 50 + " Coins"
		/// after an item name.
		/// </summary>
		internal static string PurchaseInformation_Required = " Required";
		internal static string PurchaseInformation_For = " For ";
		internal static string PurchaseInformation_Coins = " Coins";
		/// <summary>
		/// "Equiped: " ends in a space for a name, and keeps its stored spelling.
		/// </summary>
		internal static string InventoryStatus_Equiped = "Equiped: ";
		internal static string PurchaseSystem_ItemForMission = "Get Item For Mission";
		internal static string PurchaseSystem_PermanentPurchases = "Permanent Purchases";
		internal static string PurchaseCancel_UseNext = "Use Next Hero";
		internal static string PurchaseCancel_QuitTower = "Quit Tower";
		internal static string PurchaseCancel_Continue = "Continue";
		internal static string StartGameButton_Play = "Play>";
		/// <summary>
		/// The five sign-in fields build one message. The single quote that opens at the end of the
		/// second field closes at the start of the third, and the one opened at the end of the
		/// third closes at the start of the fourth, so they must be joined in order with values
		/// between them for the quotes to pair.
		/// </summary>
		internal static string SignInChange_The = "The ";
		internal static string SignInChange_IDChanged = " Sign In ID Has Changed to: '";
		internal static string SignInChange_SignIn = "'.~To continue playing please sign in with the original account: '";
		internal static string SignInChange_Beginning = "' or start the game from the beginning by deleting the app and redownloading it.";
		internal static string SignInChange_SignInChange = "Sign in Change Error";
		internal static string SignInController_KongDown = "Kong service is temporarily down. Sorry!";
		internal static string SmartObject_LVL = "LVL: ";
		internal static string StickerCollection_Sticker = "sticker";
		internal static string StickerCollection_Collection = "Collection"; 

		/// <summary>
		/// Ten alternative phrasings for taken trophy dice, each starting with a space to follow a
		/// count. For example, "3" + " Trophy Dice lifted from rival".
		/// </summary>
		internal static string PVPResults_TakenEnemy = " Dice taken from Enemy";
		internal static string PVPResults_EmbezzledOpponent = " Trophy Dice embezzled from opponent";
		internal static string PVPResults_LiftedRival = " Trophy Dice lifted from rival";
		internal static string PVPResults_HijackedFoe = " Trophy Dice hijacked from foe";
		internal static string PVPResults_NabbedChallenger = " Trophy Dice nabbed from challenger";
		internal static string PVPResults_RobbedAdversary = " Trophy Dice robbed from adversary";
		internal static string PVPResults_SnatchedAntagonist = " Trophy Dice snatched from antagonist";
		internal static string PVPResults_MisappopriatedCompetitor = " Trophy Dice misappropriated from competitor";
		internal static string PVPResults_DivertedArchEnemy = " Trophy Dice diverted from arch enemy";
		internal static string PVPResults_CollectedNamesis = " Trophy Dice collected from nemesis";
		/// <summary>
		/// Short labels. Most are complete as written, and the sticker texts form a found message
		/// from separate words.
		/// </summary>
		internal static string TextFrameBlock_PlayerT = "PLAYER T";
		internal static string TitleScreen_TapToPlay = "TAP TO PLAY";
		internal static string StickerDispenser_TapCapsuleMachine = "Tap Capsule Machine";
		internal static string StickerDispenser_PrizeSticker = "For Prize Sticker!";
		internal static string StickerDispenser_New = "NEW";
		internal static string StickerDispenser_Sticker = "STICKER";
		internal static string StickerDispenser_Found = "FOUND!";
		/// <summary>
		/// Leading space, to follow a count or name.
		/// </summary>
		internal static string StickerDispenser_NowHeld = " Now held";
		/// <summary>
		/// Trailing space after "X" for a count. For example, "Coins X " + 20 gives "Coins X 20".
		/// </summary>
		internal static string TreasureChest_CoinsX = "Coins X ";
		internal static string TreasureRoom_ChooseReward = "CHOOSE YOUR REWARD";
		internal static string TreasureRoom_ClaimReward = "CLAIM YOUR REWARD";
		internal static string TrophyDiceMsg_Stolen = " Tropy Dice STolen";
		internal static string TurnBanners_PlayerTurn = "Player Turn";
		internal static string TurnBanners_EnemyTurn = "Enemy Turn";
		internal static string TurnBanners_Count = "Count: ";
		internal static string TurnBanners_RevengeBattle = "REVENGE BATTLE";
		/// <summary>
		/// "Dice STakes: " and " - Max return " surround a number. For example, "Dice STakes: " + 3
		/// + " - Max return " + 6.
		/// </summary>
		internal static string TurnBanners_DiceStakes = "Dice STakes: ";
		internal static string TurnBanners_MaxReturn = " - Max return ";
		internal static string TutorialHand_HoldToCollect = "Hold To Collect";
		/// <summary>
		/// The amount "5" is part of the literal, so changing the HP amount anywhere else does not
		/// change this text. It ends in ": " for a price, followed by UpgradeOverlay_Coins.
		/// </summary>
		internal static string UpgradeOverlay_BuyHP = "Buy 5 HP for: ";
		internal static string UpgradeOverlay_Coins = " Coins";
		internal static string UpgradeOverlay_SelectDice = "SELECT DICE";
		/// <summary>
		/// Long explanatory texts stored as single literals, with no fragments to join.
		/// </summary>
		internal static string UpgradeOverlay_ThisScreen1 = "This screen will eventually allow you to select the items your heroes and monsters carry, Items act as perks, and can influence attack power, poison resistance, defence power, hitting multiple enemies at once, healing multle units at the same time etc. Items are available as rewards from the Monster lucky dip minigame"; 
		internal static string UpgradeOverlay_ThisScreen2 = "This screen will eventually allow you to customize the appearance of your heroes, swapping out their clothes or items and selecting custom colors. It is purely cosmetic, but intended to make online battles feel more personal. Items of clothing are unlocked through achievements, and are one of the available rewards from using the Monster Lucky-Dip minigame";
		internal static string OverlaySetup_SelectItems = "Select Items";
		internal static string OverlaySetup_UpgradeHealth = "UPGRADE HEALTH";
		internal static string OverlaySetup_CustomiseAppearance = "Customize Appearance";

		/// <summary>
		/// Update prompt and reward texts. The chance labels are separate fields with no count
		/// built in.
		/// </summary>
		internal static string ForceUpdate_NewAdventures = "NEW ADVENTURES AWAIT";
		internal static string ForceUpdate_GoDownload = "There has been a new version of tiny dice dungeon released! to continue playing the game, please go to the store to download the new version!";
		internal static string BattleVictory_Reward = "Victory Reward!";
		internal static string BattleVictory_SpinWheel = "Spin the wheel";
		internal static string BattleVictory_SecondChance = "Second Chance!";
		internal static string BattleVictory_ThirdChance = "Third Chance!";
		internal static string BattleVictory_FourthChance = "Fourth Chance!";
		internal static string BattleVictory_ExtraChance = "Extra Chance!";

		/// <summary>
		/// Complete label with no boundary spaces.
		/// </summary>
		internal static string CompleteViewer_Received = "Prize RECEIVED!";

		/// <summary>
		/// Same text as MapIcon_Waiting, held in a separate field.
		/// </summary>
		internal static string WorldMap_WaitingToDownload = "Waiting To Download";
		/// <summary>
		/// Same text as DiceMachine_Max, held in a separate field.
		/// </summary>
		internal static string XPBar_Max = "Max";
	}
}
