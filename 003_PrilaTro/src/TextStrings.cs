/*
 * Holds the game's display text as public static string fields on a static class, so callers read
 * them as TextStrings.Name without creating an instance. No field is const or readonly, so any
 * code can assign a new value and every later read sees it; the values written here are only the
 * initial ones, set by the static initializer in textual order before the class is first used.
 * There are no methods and no logic. Fields are grouped only by name prefix, and many messages are
 * split across two fields: a base name and a Two, 2 or B variant.
 */
using System;
using System.Linq;

namespace PrilaTro
{
    /// <summary>
    /// Being static, the class cannot be instantiated or inherited, and each field exists once and
    /// is shared by every reader, so reassigning a field changes that text for the whole program.
    /// </summary>
    static class TextStrings
    {
        public static string AchievementsDummyText = "Unlock this achievement to find out more!!";        
        /// <summary>
        /// This text ends with a comma and no trailing space, so any condition text joined after it
        /// needs its own separator.
        /// </summary>
        public static string AchievementsBeforeUnlockText = "To unlock this achievement,";
        /// <summary>
        /// Names and text do not always agree: Menu_OK holds "Done", while the separate OK field
        /// further down holds "OK". Changing one does not change the other.
        /// </summary>
        public static string Menu_Monsters = "Monsters";
        public static string Menu_Options = "Options";
        public static string Menu_Heroes = "Heroes";
        public static string Menu_Back = "Back";
        public static string Menu_Map = "Map";
        public static string Menu_Quests = "Quests";
        public static string Menu_More = "More+";
        public static string Menu_OK = "Done";
        public static string MonsterPage_Convert = "Convert Monsters";
        public static string WheelButtonStart = "Start Spin";
        public static string WheelButtonStop = "Stop Spin";

        /// <summary>
        /// Every ItemsViewerViewType_ value spells out the same "Items: " prefix, colon and space
        /// included. None of them is built from a shared value, so changing the prefix means
        /// editing each field in this run.
        /// </summary>
        public static  string ItemsViewerViewType_All = "Items: All";
        public static  string ItemsViewerViewType_Collected = "Items: Collected";
        public static  string ItemsViewerViewType_Current = "Items: Currently Held";
        public static  string ItemsViewerViewType_AttkNeut = "Items: Neutral";
        public static  string ItemsViewerViewType_AttkFire = "Items: Fire";
        public static  string ItemsViewerViewType_AttkForest = "Items: Forest";
        public static  string ItemsViewerViewType_AttkWater = "Items: Water";
        public static  string ItemsViewerViewType_AttkPoison = "Items: Poison";
        public static  string ItemsViewerViewType_AttkHealth = "Items: Health";
        public static   string ItemsViewerViewType_DFNeutral = "Items: Def Neutral";
        public static  string ItemsViewerViewType_DFPoison = "Items: Def Poison";
        public static  string ItemsViewerViewType_DFForest = "Items: Def Forest";
        public static  string ItemsViewerViewType_DFWater = "Items: Def Water";
        public static  string ItemsViewerViewType_DFFire = "Items: Def Fire";
        public static  string ItemsViewerViewType_Special = "Items: SPecial";
        public static  string ItemsViewerViewType_DefHealth= "Items: Support Health";

        public static string ComingSoon = "Coming Soon";

        public static string LevelUpBonus = "Level Up Bonus";

        /// <summary>
        /// Each Stats_ label ends with ": ", so a number appended directly reads cleanly; for
        /// example, "Total Dice Rolled: " + 1200 gives "Total Dice Rolled: 1200". Without the
        /// trailing space, the number would run into the colon.
        /// </summary>
        public static string Stats_DiceRolled = "Total Dice Rolled: ";
        public static string Stats_LevelsPlayed = "Total Quest Completed: ";
        public static string Stats_MonstersSeen = "Unique Monsters encountered: ";
        public static string Stats_TotalMonstersCaptured = "Total Number of monsters captured: ";
        public static string Stats_TotalUniqueMonstersCaptured = "Unique monsters captured: ";
        public static string Stats_TotalDeaths = "Battles Lost: ";
        public static string Stats_TotalEnemiesDefeated = "Enemies Defeated: ";
        public static string Stats_TotalUniqueDaysLogin = "Total Number of days logged in: ";
        public static string Stats_TotalMultiplayerMatchesWon = "Total Number Multiplayer Matches Won: ";
        public static string Stats_TotalMultiplayerMatchesLost = "Total Number Multiplayer Matches Lost: ";
        public static string Stats_HighestAttackValueRolled = "Highest Attack Value Rolled: ";
        public static string Stats_UniqueMinsters = "Total Number of Unique Monsters Captured: ";

        public static string UncutDice = "Uncut Dice";
        /// <summary>
        /// UncutDice_NoEnough and UncutDice_NoEnoughTwo are the two halves "Get more" and "uncut
        /// Dice". Neither half has a space at its edge, so joining them on one line needs a
        /// separator added between them.
        /// </summary>
        public static string UncutDice_NoEnough = "Get more";
        public static string UncutDice_NoEnoughTwo = "uncut Dice";
        
        /// <summary>
        /// Another two-part message: UncutDice_Smash and UncutDice_Smash_Two read "Smash Uncut
        /// Dice" / "into Dice Shards", while UncutDice_SmashShort is a separate one-word form.
        /// </summary>
        public static string UncutDice_Smash = "Smash Uncut Dice";
        public static string UncutDice_Smash_Two = "into Dice Shards";
        public static string Inventory = "Inventory";
        public static string UncutDice_SmashShort = "Smash";

        public static string UncutDice_BuyIAP = "Get Dice";

        public static string UncutDice_MoreDiceShards = "ShARDS+";


        /// <summary>
        /// HuntingGrounds holds the same words as AreaName_Arena and AreaName_Arena2 together
        /// ("Kingdom" and "of Courage"), but in a single field. These are separate fields, so
        /// editing one copy does not update the other.
        /// </summary>
        public static string HuntingGrounds = "Kingdom of Courage";
        public static string HuntingGrounds_Play = "Begin Combat";
        public static string Shard = "Shard";
        /// <summary>
        /// The stored text is what is shown, not the field name: ShardType_Defence holds "Health"
        /// and ShardType_VeryRare holds the lowercase "ultra".
        /// </summary>
        public static string ShardType_Normal = "Common";
        public static string ShardType_Rare = "Rare";
        public static string ShardType_VeryRare = "ultra";
        public static string ShardType_Water = "Water";
        public static string ShardType_Defence = "Health";
        public static string ShardType_Fire = "Fire";
        public static string ShardType_Forest = "Forest";

        public static string DealNoDeal_Worst = "Destroy Inferior Crate";
        /// <summary>
        /// This text starts with the percent sign and carries no number, so a value placed directly
        /// before it forms, for example, "40% Chance of Rare Crate".
        /// </summary>
        public static string DealNoDeal_Percent = "% Chance of Rare Crate";
        public static string DiceBuilder_Inventrory = "Collected Dice Shards";
        public static string DiceBuilder_RequiredInventory = "Shards Required To build dice";
        public static string DiceBuilderSmashResults = "New Dice Shards Obtained";

        /// <summary>
        /// Three two-part button labels follow: NotEnoughToCreate with NotEnoughToCreateTwo,
        /// canBuild alone, and Substitute with Substitute2. Each pair reads as one sentence split
        /// in the middle.
        /// </summary>
        public static string DiceBuilderButton_NotEnoughToCreate = "find More Dice Shards";
        public static string DiceBuilderButton_NotEnoughToCreateTwo = "To Build This Dice";
        public static string DiceBuilderButton_canBuild = "Confirm- Build New Dice";
        public static string DiceBuilderButton_Substitute = "Substitute Ultra Shards";
        public static string DiceBuilderButton_Substitute2 = "and Build Dice";
        public static string Menu_HeroesSelect = "Select Hero";
        public static string Menu_HeroesCustomize = "Customize";
        public static string Menu_HeroesLocked= "Locked";
        /// <summary>
        /// The numbered select labels run 01 to 09 in this order: Wizard, Ninja, Sorceress, Kung-Fu
        /// Master, Mage, Scientist, Preacher, Robot, Hippy. This order differs from the Hero_Name_
        /// fields further down, which have no Robot or Hippy entry, so the two lists cannot be
        /// matched by position.
        /// </summary>
        public static string Menu_HeroesSelect01 = "Select Wizard";
        public static string Menu_HeroesSelect02 = "Select Ninja";
        public static string Menu_HeroesSelect03 = "Select Sorceress";
        public static string Menu_HeroesSelect04 = "Select Kung-Fu Master";
        public static string Menu_HeroesSelect05 = "Select Mage";
        public static string Menu_HeroesSelect06 = "Select Scientist";
        public static string Menu_HeroesSelect07 = "Select Preacher";
        public static string Menu_HeroesSelect08 = "Select Robot";
        public static string Menu_HeroesSelect09 = "Select Hippy";

        public static string Sell = "Sell";
        public static string Unassign = "Unassign";
        /// <summary>
        /// EmptyDiceSlot and EmptyDiceSlotTwo are the two halves "Select a Dice to" / "fill this
        /// slot", with no spaces at the break.
        /// </summary>
        public static string EmptyDiceSlot = "Select a Dice to";
        public static string EmptyDiceSlotTwo = "fill this slot";

        public static string Menu_Options_DeleteSave = "Delete Save";

        /// <summary>
        /// InternetErrorDefault is a one-line connection message. IneternetError and
        /// IneternetErrortwo further down hold a separate two-part message, and changing one set
        /// leaves the other as it was.
        /// </summary>
        public static string InternetErrorDefault = "!!Connection Error!!";
        public static string SaveError = "!!Load Data Error!!";
        public static string Menu_SelectMonster = "Select Monster";
        public static string Menu_SwapMonster = "Swap Monster";
        public static string Menu_Cancel = "Cancel";
        public static string Menu_ConfirmMonsterSelected = "Confirm";

        /// <summary>
        /// The field name and the text differ: Menu_BuyHealth holds "Upgrade".
        /// </summary>
        public static string Menu_BuyHealth = "Upgrade";

        public static string OK = "OK";

        public static string Swap = "Swap";
        public static string Put = "Put";

        /// <summary>
        /// There are two empty-slot texts: MonsterSlotEmpty asks the player to catch a monster,
        /// while MonsterSlotEmpty_ExtraMonsters asks them to select one.
        /// </summary>
        public static string MonsterSlotEmpty = "Catch a monster to fill this slot";
        public static string MonsterSlotEmpty_ExtraMonsters = "Select a monster for this slot";

        /// <summary>
        /// The name does not describe the text: the SwapButtons_AtLeastOne pair holds "All dice
        /// slots" / "Currently locked".
        /// </summary>
        public static string SwapButtons_AtLeastOne = "All dice slots";        
        public static string SwapButtons_AtLeastOneTwo = "Currently locked";
        /// <summary>
        /// MonsterPediaTradeCapturedMonster holds "Sell", the same text as the Sell field above,
        /// but in its own field, so each can be changed on its own.
        /// </summary>
        public static string MonsterPediaTradeCapturedMonster = "Sell";
        public static string MonsterPediaChanceCapturedMonster = "Chance";
        public static string MonsterPediaIAPbuyMonster = "Monster Hunter";
        public static string MonsterPediaNext = "Next";
        public static string MonsterPediaPrevious = "Previous";
        public static string MonsterPediaAll = "All";
        public static string MonsterPediaCaptured = "Captured";
        public static string MonsterPediaSeen = "Seen";

        public static string MonsterPedia_Hunt = "Hunt";
        public static string MonsterPedia_Fuse = "Fuse";

        public static string MonsterPedia_Subdue = "Subdue";

        /// <summary>
        /// A two-part message split as "Search the Arena to" / "find this monster", with no spaces
        /// at the break.
        /// </summary>
        public static string MonsterPedia_NotSeenOnline = "Search the Arena to";
        public static string MonsterPedia_NotSeenOnlineTwo = "find this monster";

        /// <summary>
        /// DiceShop_BuyRecipe ends with a colon and no space, while DiceShop_BuyRecipe_NotEnough
        /// ends with ": ". A value appended directly to the first therefore has no gap, but one
        /// appended to the second does.
        /// </summary>
        public static string DiceShop_BuyRecipe = "Buy Dice Plans for:";
        public static string DiceShop_BuyRecipe_NotEnough = "Coins Required: ";
        /// <summary>
        /// DiceShopPlansAvailable and DiceShopPlansAvailableTwo are the halves "Get" and "Plans".
        /// </summary>
        public static string DiceShopPlansAvailable = "Get";
        public static string DiceShopPlansAvailableTwo = "Plans";
        public static string DiceShopBuildDice = "";
        public static string DiceShopBuildDiceTwo = "build";

        /// <summary>
        /// Shop_refillStamina ends with "for " so that a price can follow it, while
        /// Shop_refillStaminafree is a complete sentence that needs nothing appended.
        /// </summary>
        public static string Shop_refillStamina = "Refill Stamina for ";
        public static string Shop_refillStaminafree = "Refill Stamina for free";
        public static string Boost = "Boost";
        public static string Coins = "Coins";
        public static string New = "NEW";
        /// <summary>
        /// A two-part message, "This core dice" / "can't be swapped", split with no spaces at the
        /// break.
        /// </summary>
        public static string LockedToCharacterOne = "This core dice";
        public static string LockedToCharacterTwo = "can't be swapped";

        /// <summary>
        /// Each UnlockCalc_ pair surrounds a count. The first half ends with a space, but the
        /// second half does not start with one. For example, "capture " + 12 + " " + "monsters"
        /// reads "capture 12 monsters" only because a space is supplied before the second half.
        /// </summary>
        public static string UnlockCalc_Discover = "discover ";
        public static string UnlockCalc_Discover2 = "more monsters";
        public static string UnlockCalc_MoreQuests1 = "complete ";
        public static string UnlockCalc_MoreQuests2 = "quests";
        public static string UnlockCalc_CheckIns = "Play on ";
        public static string UnlockCalc_CheckIns2 = "Unique Days";
        public static string UnlockCalc_MoreMonsters1 = "capture ";
        public static string UnlockCalc_MoreMonsters2 = "monsters";
        public static string UnlockCalc_DiceRolls = "Roll ";
        public static string UnlockCalc_DiceRolls2 = "Dice";
        /// <summary>
        /// This pair follows the same split as the UnlockCalc_ pairs above: "Steal " has a trailing
        /// space and "Trophy DIce" has no leading one.
        /// </summary>
        public static string UnlockCalc_PVP_CollectTrophyDice = "Steal ";
        public static string UnlockCalc_PVP_CollectTrophyDice2 = "Trophy DIce";
        public static string ResultsMonstersCaptured = "Monsters Captured";
        public static string ResultsMonstersSeen = "New Monsters Encountered";

        /// <summary>
        /// The online-flow messages from here on are two-part pairs, each a first half followed by
        /// a Two or 2 half with no spaces at the break.
        /// </summary>
        public static string IneternetError = "Cannot connect";
        public static string IneternetErrortwo = "To the internet";
        public static string LocatingOpponent = "Locating";
        public static string LocatingOpponentTwo = "opponent";

        public static string RerievingBattleRecords = "Finding";
        public static string RerievingBattleRecords2 = "Battle Records";
        public static string OnlineBattle = "NETWORK";
        public static string OnlineBattleTwo = "BATTLE READY!";

        public static string UploadParty = "SEND ALL HEROES";
        public static string UploadPartyTwo = "TO BATTLE";

        public static string EnterHuntingGroundsOne = "Enter";
        public static string EnterHuntingGroundsTwo = "Hunting Grounds";

        /// <summary>
        /// OnlineBattleResultsTwo and OnlineBattleResultsWaitTwo both hold "Battle Results", but as
        /// separate fields, so changing one does not change the other.
        /// </summary>
        public static string OnlineBattleResults = "Check Remote";
        public static string OnlineBattleResultsTwo = "Battle Results";

        public static string OnlineBattleResultsWait = "Waiting For REMOTE";
        public static string OnlineBattleResultsWaitTwo = "Battle Results";

        /// <summary>
        /// Area names are split into a first half and a B half; for example, AreaName03 and
        /// AreaName03B give "Caves of" / "Hot Fire". AreaName_ChallengeTower has no second half,
        /// and the arena name uses a 2 suffix instead of B.
        /// </summary>
        public static string AreaName01 = "Nearby";
        public static string AreaName01B = "Village";
        public static string AreaName02 = "Valley";
        public static string AreaName02B = "of Tombs";
        public static string AreaName03 = "Caves of";
        public static string AreaName03B = "Hot Fire";
        public static string AreaName04 = "Forest";
        public static string AreaName04B = "Of Trees";
        public static string AreaName05 = "Aqueous Lake";
        public static string AreaName05B = "Of water";
        public static string AreaName_ChallengeTower = "Risky Tower";
        public static string AreaName_Arena = "Kingdom";
        public static string AreaName_Arena2 = "of Courage";

        /// <summary>
        /// There are five blocks, A001 to A005, each with ten level names, lvl01 to lvl10. They are
        /// plain fields, not an array, so choosing one by area and level number needs code that
        /// maps those numbers to field names. Adding an eleventh level means adding another field.
        /// </summary>
        public static string A001_lvl01 = "Battle School";
        public static string A001_lvl02 = "Abandoned Shrines";
        public static string A001_lvl03 = "Oratory";
        public static string A001_lvl04 = "Village Sewer";
        public static string A001_lvl05 = "Poisoned Gate House";
        public static string A001_lvl06 = "Hall of records";
        public static string A001_lvl07 = "TownHall";
        public static string A001_lvl08 = "Streets of Anger";
        public static string A001_lvl09 = "Isolated watchtower";
        public static string A001_lvl10 = "Boiler Room";

        /// <summary>
        /// A002_lvl04 "Catacombs" and A002_lvl08 "Undergarden" repeat values found among the
        /// DungeaonName fields below. Each is its own field, so renaming one leaves the other
        /// unchanged.
        /// </summary>
        public static string A002_lvl01 = "Dark Glade";
        public static string A002_lvl02 = "Dank Tomb";
        public static string A002_lvl03 = "Pet Cemetery";
        public static string A002_lvl04 = "Catacombs";
        public static string A002_lvl05 = "halls of the fallen";
        public static string A002_lvl06 = "Forgotten Dungeon";
        public static string A002_lvl07 = "Crumbling Tunnel";
        public static string A002_lvl08 = "Undergarden";
        public static string A002_lvl09 = "Fog of the Dead";
        public static string A002_lvl10 = "Shrine to Muertos";

        public static string A003_lvl01 = "Burned Cathedral";
        public static string A003_lvl02 = "Grave of the Fireflies";
        public static string A003_lvl03 = "Thurston's Moor";
        public static string A003_lvl04 = "Volcanic Plateau";
        public static string A003_lvl05 = "Ancient Lava Field";
        public static string A003_lvl06 = "Tower of Fire";
        public static string A003_lvl07 = "Scorching Desert";
        public static string A003_lvl08 = "Ember Forest";
        public static string A003_lvl09 = "Red Sun";
        public static string A003_lvl10 = "Mark of Cronos";

        /// <summary>
        /// A004_lvl03 holds the same text as DungeaonName018, and each can be changed on its own.
        /// </summary>
        public static string A004_lvl01 = "Trees of loneliness";
        public static string A004_lvl02 = "Lost Ruins";
        public static string A004_lvl03 = "Truth and Consequences";
        public static string A004_lvl04 = "Lost to the forest";
        public static string A004_lvl05 = "Ancient waterway";
        public static string A004_lvl06 = "The Trolls Enclave";
        public static string A004_lvl07 = "Floating Islands";
        public static string A004_lvl08 = "Hiragana Pixel Party";
        public static string A004_lvl09 = "Reign Forest";
        public static string A004_lvl10 = "Lumber of the Ancients";

        /// <summary>
        /// A005_lvl05 holds the same text as DungeaonName008, but in a separate field.
        /// </summary>
        public static string A005_lvl01 = "Abandoned Aquaduct";
        public static string A005_lvl02 = "Sulphur Geyser";
        public static string A005_lvl03 = "Submerged Temple";
        public static string A005_lvl04 = "Water Dungeon";
        public static string A005_lvl05 = "Lair of the Oracle";
        public static string A005_lvl06 = "Deserted Beach";
        public static string A005_lvl07 = "Dried up Riverbed";
        public static string A005_lvl08 = "Unforgiving Mangrove";
        public static string A005_lvl09 = "Frozen Lake";
        public static string A005_lvl10 = "Atlantian Ruins";

        /// <summary>
        /// DungeaonName001 to DungeaonName020 form their own numbered set. Only the first two start
        /// with a "Play: " prefix; the rest hold bare names.
        /// </summary>
        public static string DungeaonName001 = "Play: Dungeon of Initiation";
        public static string DungeaonName002 = "Play: Dungeon of Divergence";
        public static string DungeaonName003 = "Sewer";
        public static string DungeaonName004 = "hall of darkness";
        public static string DungeaonName005 = "Path of Poison";
        public static string DungeaonName006 = "Valley of sleep";
        public static string DungeaonName007 = "FLying island";
        public static string DungeaonName008 = "Lair of the Oracle";
        public static string DungeaonName009 = "null";
        public static string DungeaonName010 = "Magma Chambers";
        public static string DungeaonName011 = "The Lair";
        public static string DungeaonName012 = "Gate house";
        public static string DungeaonName013 = "Collpasing Islands";
        public static string DungeaonName014 = "Catacombs";
        public static string DungeaonName015 = "Lost city";
        public static string DungeaonName016 = "Battlements";
        public static string DungeaonName017 = "Courtyard";
        public static string DungeaonName018 = "Truth and Consequences";
        public static string DungeaonName019 = "Abbey";
        public static string DungeaonName020 = "Undergarden";

        /// <summary>
        /// Each Tutorial_ text from here to Tutorial_EarnHealth ends with a space inside the
        /// string. Tutorial_SelectEnemiesNowDoubleIsRolled does not.
        /// </summary>
        public static string Tutorial_ThisIsYourHero = "This is your Hero ";
        public static string Tutorial_TheseAreTheEnemies = "These are the monsters that must be defeated ";
        public static string Tutorial_StopTheDice = "Stop the dice to build your attack power ";
        /// <summary>
        /// The 9 in this sentence is literal text, so it reads 9 whatever is actually rolled.
        /// </summary>
        public static string Tutorial_SelectTheEnemy = "You have Rolled 9 attack points so far, now select the enemy you wish to attack by tapping on them ";
        public static string Tutorial_PerformFirstAttack = "Now tap the attack button ";
        public static string Tutorial_MonstersFirstAttack = "Now The monsters will attack your hero ";
        public static string Tutorial_MonstersRollDice = "There is no limit to the number of Dice that can be rolled ";
        public static string Tutorial_MonstersRollOne = "Rolling a one will cause the attack to be missed and the turn forfeited ";
        public static string Tutorial_RollTwoDice = "Roll a double for extra attack points ";
        public static string Tutorial_EarnHealth = "Attacking with more points than required earns health for your heroes ";
        public static string Tutorial_SelectEnemiesNowDoubleIsRolled = "Select an enemy and then press the attack button";

        public static string InGame_CanCapture = "CAN CAPTURE!";
        /// <summary>
        /// InGame_CanCaptureSplitOne ends with a space, so a target number appended directly gives,
        /// for example, "ROLL " + 7 = "ROLL 7". InGame_MonsterCatcherCanCaptureNow ends with a
        /// colon and no space.
        /// </summary>
        public static string InGame_CanCaptureSplitOne = "ROLL ";
        public static string InGame_CanCaptureSplietTwo = "";
        public static string InGame_CanCaptureNow = "SUBDUE!!";
        public static string InGame_MonsterCatcherCanCaptureNow = "CATCHER:";
        public static string InGame_CanCaptureOverRoll = "Over Roll";
        public static string InGame_PoisionDamage = "POISON DAMAGE";

        /// <summary>
        /// These health-dice tutorial lines are complete sentences with no trailing spaces, unlike
        /// the first Tutorial_ run above.
        /// </summary>
        public static string Tutorial_HealtDiceYouGotHit = "You Just Took Damage, but you can earn back health from your new dice";
        public static string Tutorial_HealtDiceRollEm = "Roll your dice";
        public static string Tutorial_HealtDiceAttack = "Now Attack";
        public static string Tutorial_EarnedBackHealth = "You Earned back all of your lost health!";
        public static string Tutorial_HealtDiceSafetyDice = "Some Dice are Safe dice and dont punish you for rolling a one, try to find out which ones they are";

        /// <summary>
        /// Tutorial_Capture01 ends with one trailing space and Tutorial_Capture04 with two.
        /// Tutorial_Capture02 and Tutorial_Capture03 end without one.
        /// </summary>
        public static string Tutorial_Capture01 = "Some Enemy monsters can be captured "; 
        public static string Tutorial_Capture02 = "Roll the exact Target Value when displayed to catch a monster ";
        public static string Tutorial_Capture03 = "Now select the Monster";
        public static string Tutorial_Capture04 = "Now attack the monster to capture them!  ";
        
        /// <summary>
        /// The four poison lines are numbered 01 to 04 and hold no trailing spaces.
        /// </summary>
        public static string Tutorial_Poison01 = "The Monsters in this dungeon use poison attacks";
        public static string Tutorial_Poison02 = "Purple dice are poison dice";
        public static string Tutorial_Poison03 = "Poison damage is cumulative, and affects you at the start of each turn";
        public static string Tutorial_Poison04 = "Poison does wear off over time, but monsters with poison dice pose a sizable threat";

        public static string MenuTutorial_SelectMonster = "Tap the exclamation mark to view your monster party ";
        public static string MenuTutorial_SelectMonster_TapMonster = "Select and Assign the Buzzo you just captured to your party ";
        public static string MenuTutorial_SelectMonster_PressAssign = "Now assign the selected monster to your battle slot";
        /// <summary>
        /// The tilde characters here are part of the stored value, and nothing in this class
        /// interprets them. Summary1 already contains a closing sentence close to the one in
        /// Summary2, but the two are independent fields.
        /// </summary>
        public static string MenuTutorial_SelectMonster_Summary1 = "Buzzo will now join you in battle! As your hero levels up, you will be able to store more monsters and take more of them on quests with you ~ ~To build your strength, Collect as many monsters as you can! try and catch them all";
        public static string MenuTutorial_SelectMonster_Summary2 = "To build your strength, Collect as many monsters as you can! try and catch 'em all";

        /// <summary>
        /// The first step has no number suffix, and the following steps use 2 to 6. The next group
        /// uses 01 to 04 instead, so step naming is not uniform across tutorial groups.
        /// </summary>
        public static string MenuTutorial_BuildDice = "Tap on your hero's portrait to go to the customize view ";
        public static string MenuTutorial_BuildDice2 = "Tap On any of the dice to view the dice builder ";
        public static string MenuTutorial_BuildDice3 = "new Dice are built in multiple stages, first you need to buy the blueprints from the Diceologist ";
        public static string MenuTutorial_BuildDice4 = "Tap the new plans to go to the Blue prints store ";
        public static string MenuTutorial_BuildDice5 = "Purchase the plans ";
        public static string MenuTutorial_BuildDice6 = "Now you have purchased the plans, you can build the dice from your collected dice shards, tap the build button to begin the building phase ";
        

        public static string MenuTutorial_BuildCaptureDice01 = "To catch the best monsters You will need build your collection of Capture Dice, First Tap on any of your characters";
        public static string MenuTutorial_BuildCaptureDice02 = "Now Tap the capture Dice icon To view your collection";
        public static string MenuTutorial_BuildCaptureDice03 = "Here You can build more capture DIce";
        public static string MenuTutorial_BuildCaptureDice04 = "All Heroes and Monsters start with 2 capture dice, Build as many as possible to give you the best chance of catching the ultimate  monsters.";

        public static string MenuTutorial_SmashDice_SelectIventory = "Uncut Dice are very important, they can be smashed into Dice Shards and used as Currency, Activate your inventory by tapping on the uncut dice in the Status Bar";
        public static string MenuTutorial_SmashDice_SmashButton = "Now Tap the smash Dice button";
        public static string MenuTutorial_SmashDice_AddDice = "This is the dice smasher, tap the + button to add an uncut dice to the destruction-chamber";
        public static string MenuTutorial_SmashDice_PressSmash = "Now Press smash to break the uncut dice into shards";
        /// <summary>
        /// The limit of 10 in this sentence is fixed text and is not read from any setting, so
        /// changing that limit means editing the string too.
        /// </summary>
        public static string MenuTutorial_SmashDice_Summary = "You can smash up to 10 dice at a time, the more you smash the better your chances of getting ultra shards, these can be used to replace any other shard required to build a dice so they are very valuable";

        public static string MenuTutorial_SelectHeroesButton = "Tap the Button to customize your heroes ";
        public static string MenuTutorial_SelectCustomizeButton = "Tap 'Customize' to edit a character ";
        /// <summary>
        /// The "~~" in this value, like the one in MenuTutorial_AssignDice below, is stored as-is.
        /// </summary>
        public static string MenuTutorial_CustomizeInfoIntro = "Almost everything Can Be Upgraded or Customized in Tiny Dice Dungeon~~tap anything with a blue outline to Upgrade it ";
        public static string MenuTutorial_SelectDice = "Try Tapping a locked dice slot ";
        public static string MenuTutorial_AssignDice = "There are many different types of dice to use.~~Try to build the ultimate dice deck for each of your Heroes and their Tamed Monsters ";
        public static string MenuTutorial_AssignDice2 = "Tap the green Health Dice to bring it into your next battle ";
        public static string MenuTutorial_SummaryOfDiceAssignment = "Great! there is so much to explore in tiny dice dungeon, now why not try another quest! ";

        /// <summary>
        /// These steps append a descriptive tail to the step number (Items2_SelectItemView through
        /// Items6_Info2). The first step is the bare MenuTutorial_Items.
        /// </summary>
        public static string MenuTutorial_Items = "Tap a portrait to go to the customize view ";
        public static string MenuTutorial_Items2_SelectItemView = "Now Tap the Items Inventory SLot ";
        public static string MenuTutorial_Items3_BasicInstructions = "Here Are all the items you have collected so far.~Tap an item to select it. ";
        public static string MenuTutorial_Items4_MoreInfoOn = "Now Tap one of the four Items sLots ";
        public static string MenuTutorial_Items5_Info1 = "This is where you can equip items ";
        public static string MenuTutorial_Items6_Info2 = "The icons indicate an items power, Numbers on the left show how strong it is at defending against attacks of the that type, while the numbers on the right show what percentage stronger your attacks will be with this item equipped ";

        public static string MenuTutorial_LevelNameItemGifting = "Bonus Quest";

        public static string MenuTutorial_DeathTutorial01 = "The round is over when the hero is defeated, even if support monsters are still active";
        public static string MenuTutorial_DeathTutorial02 = "Now Play the bonus quest for a special reward";
        public static string MenuTutorial_DeathTutorialItemGet = "You have collected an item! Items can be used to make your characters stronger";
        public static string MenuTutorial_DeathTutorialSelectHero = "Select Heroes";
        public static string MenuTutorial_DeathTutorialSelectCustomize = "Select Customize";
        public static string MenuTutorial_DeathTutorialTapSlotsOnCustomizeScreen = "Tap the item slots";
        public static string MenuTutorial_DeathTutorialItemScreenDesc = "This where you can view your collected items";
        public static string MenuTutorial_DeathTutorialItemScreenTapItem = "Tap on the item to view it's stats";
        /// <summary>
        /// The "25 percent" here is literal text, not computed from any item data.
        /// </summary>
        public static string MenuTutorial_DeathTutorialItemSCreenItemInfo = "This Adds 25 percent your attack power, but slightly weakens your defences from poison";
        public static string MenuTutorial_DeathTutorialItemSCreenAssign01 = "To assign it select an item slot";
        public static string MenuTutorial_DeathTutorialItemSCreenAssign02 = "now tap Add";
        public static string MenuTutorial_DeathTutorialItemScreenSummary = "Both heroes and monsters can carry items, they are essential for getting the most from your team";



        /// <summary>
        /// Text_LevelUp holds "LevelUp" without a space, while LevelUpBonus above holds "Level Up
        /// Bonus".
        /// </summary>
        public static string Text_LevelUp = "LevelUp";

        /// <summary>
        /// There are twelve hero names here, including Adventurer, Knight, Cleric, Barbarian and
        /// Hunter, which have no matching Menu_HeroesSelect field.
        /// </summary>
        public static string Hero_Name_Wizard = "Wizard";
        public static string Hero_Name_Adventurer = "Adventurer";
        public static string Hero_Name_Ninja = "Ninja";
        public static string Hero_Name_Sorceress = "Sorceress";
        public static string Hero_Name_Preacher = "Preacher";
        public static string Hero_Name_Knight = "Knight";
        public static string Hero_Name_KungFuMaster = "Kung-Fu Master";
        public static string Hero_Name_Cleric = "Cleric";
        public static string Hero_Name_Mage = "Mage";
        public static string Hero_Name_Barbarian = "Barbarian";
        public static string Hero_Name_Scientist = "Scientist";
        public static string Hero_Name_Hunter = "Hunter";

        /// <summary>
        /// The text is what is shown, not the name: Customization_SelectDice holds "Attack Dice",
        /// not "Select Dice".
        /// </summary>
        public static string Customization_SelectDice = "Attack Dice";
        public static string Customization_SelectItems = "Select Items";
        public static string Customization_CaptureDice = "Capture Dice";
        public static string Store_AddHealth = "+Health";
        public static string Store_SelectDice = "+Dice";
        public static string Store_SelectMonsters = "+Monsters";
        public static string Store_SelectItems = "+Items";

        /// <summary>
        /// Dice names follow a pattern. A base word ("Attack"/"Attk" or "Health") is followed by
        /// "&gt;N" for the greater-than forms, "X a-b" for multiplier ranges, or "X &gt; N" for
        /// multiplier floors. The Poison and Attack sets below use DBL, TPL, QDL, QUIN and SEX to
        /// hold 2X through 6X.
        /// </summary>
        public static string DiceName_Normal = "Attack";
        public static string DiceName_GreaterThanOne = "Attack >1";
        public static string DiceName_GreaterThanTwo = "Attack >2";
        public static string DiceName_GreaterThanThree = "ATTACK >3";
        public static string DiceName_Multiplier1_2 = "Attk X 1-2";
        public static string DiceName_Multiplier1_3 = "Attk X 1-3";
        public static string DiceName_Muliplier1_4 = "Attk X 1-4";
        public static string DiceName_Multiplier1_5 = "Attk X 1-5";
        public static string DiceName_Multiplier1_6 = "Attk X 1-6";
        public static string DiceName_Multiplier_GreaterThanOne = "Attk X > 1";
        public static string DiceName_Multiplier_GreaterThanTwo = "Attk X > 2";
        public static string DiceName_Multiplier_GreaterThanThree = "Attk X > 3";
        public static string DiceName_Health = "Health";
        public static string DiceName_HealthGreaterThanOne = "Health >1";
        public static string DiceName_HealthGreaterThanTwo = "Health >2";
        public static string DiceName_HealthGreaterThanThree = "Health >3";
        public static string DiceName_HealthMultiplier1_2 = "Health X 1-2";
        public static string DiceName_HealthMultiplier1_3 = "Health X 1-3";
        public static string DiceName_HealthMultiplier1_4 = "Health X 1-4";
        public static string DiceName_HealthMultiplier1_5 = "Health X 1-5";
        public static string DiceName_HealthMultiplier1_6 = "Health X 1-6";
        public static string DiceName_HealthMultiplier_GreaterThanOne = "Health X > 1";
        public static string DiceName_HealthMultiplier_GreaterThanTwo = "Health X > 2";
        public static string DiceName_HealthMultiplier_GreaterThanThree = "Health X > 3";
        /// <summary>
        /// DiceName_DigitDiceA and DiceName_DigitDiceB both hold "Digit", so the two cannot be told
        /// apart by their text alone.
        /// </summary>
        public static string DiceName_DigitDiceA = "Digit";
        public static string DiceName_DigitDiceB = "Digit";
        public static string DiceName_Poison = "POISON";
        public static string DiceName_PoisonDBL = "2X Poison";
        public static string DiceName_PoisonTPL = "3X Poison";
        public static string DiceName_PoisonQDL = "4X Poison";
        public static string DiceName_PoisonQUIN = "5X Poison";
        public static string DiceName_PoisonSEX = "6X Poison";
        public static string DiceName_AttackDBL = "2X Attack";
        public static string DiceName_AttackTPL = "3X Attack";
        public static string DiceName_AttackQDL = "4X Attack";
        public static string DiceName_AttackQUIN = "5X Attack";
        public static string DiceName_AttackSEX = "6X Attack";
        /// <summary>
        /// DiceName_Locked holds "Locked", the same text as Menu_HeroesLocked, in a separate field.
        /// </summary>
        public static string DiceName_EmptySlot = "Empty";
        public static string DiceName_Locked = "Locked";

        public static string PurchaseScreen_DiceSlot = "Unlock An Additional Dice SLot?";
        public static string PurchaseScreen_NewDice = "Unlock additional dice";
        public static string PurchaseScreen_NewMonsterSlot = "Unlock additional monster space";
        public static string PurchaseScreen_MoneyNoEnough = "You do not have enough coins to purchse this upgrade";
        public static string PurchaseScreen_MoneyNoEnough2 = "Battle more monsters to earn additional coins";
        /// <summary>
        /// This text ends with "for " and no question mark, so a price appended directly gives, for
        /// example, "... this upgrade for 500", with any closing punctuation added separately.
        /// </summary>
        public static string PurchaseScreen_MoneyEnough = "Would you like to purchase this upgrade for ";
        /// <summary>
        /// AssignItem and AssignItemTwo are the halves "Equip" and "Item &gt;".
        /// </summary>
        public static string AssignItem = "Equip";
        public static string AssignItemTwo = "Item >";

        /// <summary>
        /// PurchaseScreen_Cancel, Menu_Cancel and Shop_CancelPurchase all hold "Cancel", each in
        /// its own field.
        /// </summary>
        public static string PurchaseScreen_Confirm = "Confirm";
        public static string PurchaseScreen_Cancel = "Cancel";

        /// <summary>
        /// Treasure_Chest ends with a space, so a reward text appended to it reads, for example,
        /// "You Got " + "An Item!" = "You Got An Item!". By name, the five money texts go from Min
        /// and Low through Mid and High to JackPot.
        /// </summary>
        public static string Treasure_Chest = "You Got ";
        public static string Treasure_Chest_MinMoney = "A barely useful amount of Loot";
        public static string Treasure_Chest_LowMoney = "A smattering of loot";
        public static string Treasure_Chest_MidMoney = "a reasonable collection of loot";
        public static string Treasure_Chest_HighMoney = "A good Haul of Loot!";
        public static string Treasure_Chest_JackPotMoney = "An astounding stockpile of riches!";
        public static string Treasure_Chest_Item = "An Item!";
        public static string Treasure_Chest_ItemRare = "A rare Item!";
        public static string Treasure_Chest_ItemVeryRare = "A very rare Item!";
        public static string Treasure_Chest_ItemULTRARARE = "An Ultra-Rare Item!";
        public static string Treasure_Chest_MonsterTrainer = "You Earned the Monster training Skill!";
        public static string Treasure_Chest_DiceShard = "Dice Shard found";
        public static string Treasure_Chest_DiceShardRare = "Rare Dice Shard Found";
        public static string Treasure_Chest_DiceShardVeryRare = "Very-Rare Dice Shard Found";
        public static string Treasure_Chest_DiceUncut = "Uncut Dice Found";
        public static string Treasure_Chest_DiceUncutHigh = "Some Uncut Dice Found";

        /// <summary>
        /// PlayyerUnlock_Progress ends with ": " for a value to follow. PlayerUnlockString_1 and
        /// PlayerUnlockString_1B surround a count: "Complete " + 20 + " Levels" gives "Complete 20
        /// Levels", thanks to the trailing and leading spaces.
        /// </summary>
        public static string PlayyerUnlock_Progress = "Progress: ";
        public static string PlayerUnlockString_1 = "Complete ";
        public static string PlayerUnlockString_1B = " Levels";
        public static string PlayerUnlockString_2 = "Defeat 2000 Monsters";
        public static string PlayerUnlockString_3 = "Train a Monster to 250 health";
        /// <summary>
        /// There are two texts for the fourth unlock: _4_Secret hides the details with question
        /// marks, while _4 states them.
        /// </summary>
        public static string PlayerUnlockString_4_Secret = "??? Defeat ??? enemies";
        public static string PlayerUnlockString_4 = "Ninja Defeated 1000 enemies";
        public static string PlayerUnlockString_5 = "Roll 10,000 dice";
        public static string PlayerUnlockString_6 = "Train A Hero to 400 health";
        public static string PlayerUnlockString_7 = "Save 10,000 coins";
        /// <summary>
        /// PlayerUnlockString_8 through PlayerUnlockString_20 are thirteen fields holding the same
        /// literal. Assigning a new value to one rebinds only that field and leaves the other
        /// twelve unchanged.
        /// </summary>
        public static string PlayerUnlockString_8 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_9 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_10 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_11 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_12 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_13 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_14 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_15 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_16 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_17 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_18 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_19 = "Unlocked After 20 Levels";
        public static string PlayerUnlockString_20 = "Unlocked After 20 Levels";



        /// <summary>
        /// Shop_Confirm and Shop_Confirm_NoneUse differ in whether the item is used on purchase
        /// ("Buy and use" versus "buy"). Shop_ConfirmOneWord is a separate uppercase form.
        /// </summary>
        public static string Shop_Confirm = "Buy and use";
        public static string Shop_Confirm_NoneUse = "buy";
        public static string Shop_ConfirmOneWord = "CONFIRM";
        public static string Shop_CancelPurchase = "Cancel";
        public static string Shop_MoneyNoEnough = "More $";

        /// <summary>
        /// ShopGet and ShopRent end with a space, so appending a name directly gives, for example,
        /// "Get " + "XP Shield" = "Get XP Shield".
        /// </summary>
        public static string ShopGet = "Get ";
        public static string ShopRent = "Rent ";
        public static string ShopDesc_MoneyNoEnough = "Not enough coins";

        #region Shop Text

        /// <summary>
        /// The percentages in these labels (150%, 200%, 300%) are literal text, not derived from
        /// any boost value. If a boost changes, its label must be edited to match.
        /// </summary>
        public static string ShopButton_SmallXP = "Moderate XP Boost (150%)";
        public static string ShopButton_mediumXP = "XP Boost (200%)";
        public static string ShopButton_strongXP = "Powerful XP Boost (300%)";
        public static string ShopButton_XPFocus = "XP Focus";
        public static string ShopButton_XPShield = "XP Shield";
        public static string ShopButton_MonsterCatcher = "Monster Catcher";
        public static string ShopButton_PheonixUp = "PHOENIX UP";

        public static string ShopButton_MonsterCatcher_Upgrade = "Monster Catcher Power increase";
        public static string ShopButton_PheonixUp_Upgrade = "Phoenix Up HP Boost";
        /// <summary>
        /// Both level labels end with ": ", so appending a number gives, for example, "Current
        /// Phoenix Level: " + 3 = "Current Phoenix Level: 3".
        /// </summary>
        public static string ShopButton_PheonixLevel = "Current Phoenix Level: ";
        public static string ShopButton_CaptureMachineLevel = "Current Catcher Level: ";

        #endregion
    }
}
