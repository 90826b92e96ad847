/*
 * Supplies the player-facing text for trophy-dice upgrades: messages about purchase conditions and
 * prices, then three groups of effect descriptions. The Attack_, Investment_ and MonsterSlot_
 * groups each hold twenty strings, one per upgrade. They cover combat bonuses, loot and shop
 * savings, and extra monster storage slots for each hero. The fragments at the top are meant to be
 * concatenated with numbers supplied by the caller, so their leading and trailing spaces are part
 * of the format. Every member is a static string, so no instance state is involved.
 */
using System.Linq;

namespace PrilaTro
{
    /// <summary>
    /// Declared without static, so the class can be instantiated, but every member is static and an
    /// instance holds nothing. With no access modifier, both the class and its internal fields stay
    /// inside this assembly, and none of the fields is const or readonly.
    /// </summary>
    class TextStrings_PVPUpgrades
    {
        /// <summary>
        /// First half of a two-part sentence built around a count. For example, "...once you have "
        /// + 500 + " or more trophy dice." yields "This Purchase will become available once you
        /// have 500 or more trophy dice." The trailing space here and the leading space in
        /// MoreTrophyDiceRequired2 are both needed, or the number runs into the words.
        /// </summary>
        internal static string MoreTrophyDiceRequired = "This Purchase will become available once you have ";
        internal static string MoreTrophyDiceRequired2 = " or more trophy dice.";
        /// <summary>
        /// A complete message with no value inserted into it.
        /// </summary>
        internal static string ReLocked = "You no longer have enough trophy dice to keep this unlockable active";

        /// <summary>
        /// A complete message with no value inserted. It tells the player that upgrades unlock in
        /// order, but this class does not record that order anywhere.
        /// </summary>
        internal static string PurchasePrevious = "To Purchase this upgrade, you must purchase all earlier upgrades beneath it";
        /// <summary>
        /// Has no trailing space, while PurchaseString2 has a leading one, so the separator before
        /// the amount must come from the caller. For example, joining "Unlock for" + " 250" + "
        /// coins." gives "Unlock for 250 coins.".
        /// </summary>
        internal static string PurchaseString = "Unlock for";
        internal static string PurchaseString2 = " coins.";


        /// <summary>
        /// The Attack_ strings describe combat effects: a lower chance of rolling a one, extra XP,
        /// and extra health from over-killing. Players see only the value; the field name is just
        /// how code refers to it. To change the described effect, edit the value. Renaming a field
        /// breaks every reference to it.
        /// </summary>
        internal static string Attack_20PercentLessRollAOneOnFirstDiceForAllHeroes = "All Heroes will have 20% less chance of rolling a one on their first dice roll";
        internal static string Attack_Adventurer_PermanentlyIncreaseXPBonusOfPetMonsters2Percent = "The Adventurer's monsters will permanently earn an additional 2% XP during each battle";
        internal static string Attack_Wizard_ElementalMonstersHPBonus_5PercentFromOverroll = "The Wizard's Elemental monsters will permanently earn 5% more health points from over-killing an enemy monster";
        internal static string Attack_Hunter_40PercentLesschanceOfRollingAOneOnFirstDiceForPetMonsters = "The hunter's monsters will have 40% less chance of rolling a one on their first dice roll";
        internal static string Attack_Ninja_NinjaGains_4PercentExtraXPInPVP = "The Ninja will gain an additional 4% XP from all multiplayer battles";
        /// <summary>
        /// The AllPetMonsters entries (this one, the 70% one and the 3% XP one) describe an effect
        /// on the captured monsters of every hero, not of a single character.
        /// </summary>
        internal static string Attack_AllPetMonsters_20percentChanceOfNotRollingAOneOnFirstDice = "All Captured Monsters will have 20% less chance of rolling a one on their first dice roll";
        internal static string Attack_Adventurer_2percentLessChanceOfRollingAOne = "All Dice Rolls made by the adventurer will have a 2% less chance of rolling a one";
        internal static string Attack_Hunter_ElementalMonsters_increasedXP_3percent = "All of the Hunter's captured elemental monsters will earn an extra 3% XP from all battles";
        internal static string Attack_Wizard_HPBonusFromOverroll_IncreasedBy3percent = "The wizard will gain an additional 3% health bonus when over-killing enemy monsters";
        internal static string Attack_Ninja_50percentlesschanceofrollingaonewithfirstdiceforNinja = "The Ninja will have 50% less chance of rolling a one on the first dice";
        internal static string Attack_Adventurer_ElementalMonsters5percentLMoreHealthFromOverroll = "The Adventurer's Elemental monsters will permanently earn 5% more health points from over-killing an enemy monster";
        internal static string Attack_Wizard_PermanentlyIncreaseXPBonusOfPetMonsters3Percent = "The Wizard's captured monsters will gain an additional 3% XP from all battles";
        internal static string Attack_HunterGains_4PercentExtraXPInPVP = "The Hunter will gain an additional 4% XP from all battles";
        internal static string Attack_Ninja_gain5percentmorehalthfromoverroll = "The Ninja will earn 5% more health points from over-killing an enemy monster";
        internal static string Attack_AllPetMonsters_70percentChanceOfNotRollingAOneOnFirstDice = "All Captured Monsters will have 70% less chance of rolling a one on their first dice roll";
        internal static string Attack_Adventurer_3PercentExtraXPInPVP = "The Adventurer will gain an additional 3% XP from all multiplayer battles";
        internal static string Attack_Wizard_40percentlesschanceofrollingaonewithfirstdice = "The Wizard will have 40% less chance of rolling a one on his first dice roll";
        internal static string Attack_Hunter_HPBonusFromOverroll_IncreasedBy3percent = "The Hunter will gain an additional 3% health bonus when over-killing enemy monsters";
        internal static string Attack_Ninja_2percentLessChanceOfRollingAOne = "All Dice Rolls made by the Ninja will have a 2% less chance of rolling a one";
        internal static string Attack_AllPetMonsters_Gains_3PercentExtraXP = "All monsters will permanently earn an additional 3% XP during each battle";

        /// <summary>
        /// The Investment_ strings cover economy effects: drop chances for dice shards and uncut
        /// dice, extra coins, and price cuts for XP Focus, XP Shields, XP Multipliers and the
        /// monster catcher rental. Each percentage appears both in the field name and in the text,
        /// but only the text reaches the player.
        /// </summary>
        internal static string Investment_2percentgreaterchanceofdicesharddrop = "Loot drops will have a 2% greater chance of containing dice shards";
        internal static string Investment_XPFocus5percentCostReduction = "XP Focus in the shop will be reduced in price by 5%";
        internal static string Investment_Adventurer10PercentMoreCoinsOnKillingMonsters = "The adventurer will gain 10% more coins from killing a monster";
        internal static string Investment_Wizard10PercentMoreCoinsFromTreasureChests = "The Wizard will gain 10% more coins from treasure chests";
        internal static string Investment_Hunter_XPShield_5percentcostreduction = "The Hunter will save 5% on all XP Shields purchased from the shop";
        internal static string Investment_Ninja_2percentreductioninxpmultipliers = "The Ninja will save 2% on all XP Multipliers";
        /// <summary>
        /// The dice-shard drop upgrades appear at 2%, 4%, 8% and 10%, each under its own field.
        /// Each one is a complete sentence that is displayed on its own.
        /// </summary>
        internal static string Investment_4percentgreaterchanceofdicesharddrop = "Loot drops will have a 4% greater chance of containing dice shards";
        internal static string Investment_Wizard_10percentmorecoins_onkillingmonster = "The wizard will gain 10% more coins from killing a monster";
        internal static string Investment_Hunter_15percentcostreductionforXPFocus = "The hunter will save 15% on XP Focus in the store";
        internal static string Investment_Adventurer_10percentcostreductionformonstercatcherrental = "The adventurer will save 10% on renting the monster catcher";
        internal static string Investment_ninja_15percentmorecoinsonkillingamonster = "the ninja will gain 15% more coins from killing a monster";


        /// <summary>
        /// This run adds the uncut dice drop upgrades at 10% and 20%, alongside further shard,
        /// rental and XP Multiplier upgrades.
        /// </summary>
        internal static string Investment_10percentgreaterchanceofuncutdicedrop = "Loot drops will have a 10% greater chance of containing uncut dice";
        internal static string Investment_adventurer_20percentreductionincostofXPshield = "the adventurer will save 20% on all XP Shields in the shop";
        internal static string Investment_hunter_10percentreductionincostofmonstercatcher = "The Hunter will save 10% when renting the monster catcher";
        internal static string Investment_8percentgreaterchanceofdicesharddrop = "Loot drops will have an 8% greater chance of containing dice shards";
        internal static string Investment_Wizard_10percentreductionincostofmonstercatcher = "The wizard will save 10% on renting the monster catcher";
        internal static string Investment_Ninja_10PercentMoreCoinsFromTreasureChests = "The Ninja will gain 10% more coins from treasure chests";
        internal static string Investment_4percentreductioninxpmultipliers = "all XP Multipliers in the shop will be reduced in price by 5%";
        internal static string Investment_10percentgreaterchanceofdicesharddrop = "Loot drops will have a 10% greater chance of containing dice shards";
        internal static string Investment_20percentgreaterchanceofuncutdicedrop = "Loot drops will have a 20% greater chance of containing uncut dice";




        /// <summary>
        /// Each MonsterSlot_ string says which heroes gain one more monster storage space at a
        /// numbered reward slot. Where a field name lists several heroes, a single string covers
        /// all of them, as with MonsterSlot_Hunter_Slot1_Wizard_Slot1.
        /// </summary>
        internal static string MonsterSlot_Adventurer_Slot1 = "reward slot 1 allows the Adventurer to store an additional monster";
        internal static string MonsterSlot_Adventurer_Slot2 = "reward slot 2 allows the Adventurer to store an additional monster";
        internal static string MonsterSlot_Hunter_Slot1_Wizard_Slot1 = "reward slot 1 allows the Wizard and the Hunter to both store an additional monster";
        internal static string MonsterSlot_Adventurer_Slot3 = "reward slot 3 allows the Adventurer to store an additional monster";
        internal static string MonsterSlot_Wizard_Slot2 = "reward slot 2 allows the Wizard to store an additional monster";
        internal static string MonsterSlot_Hunter_Slot2 = "reward slot 2 allows the Hunter to store an additional monster";
        internal static string MonsterSlot_Ninja_Slot1_Ninja_Slot2 = "reward slot 1 and 2 allows the ninja to store an additional 2 monsters";
        internal static string MonsterSlot_Wizard_Slot3 = "reward slot 3 allows the Wizard to store an additional monster";

        internal static string MonsterSlot_Hunter_Slot3 = "reward slot 3 allows the Hunter to store an additional monster";
        internal static string MonsterSlot_Adventurer_Slot4 = "reward slot 4 allows the Adventurer to store an additional monster";
        internal static string MonsterSlot_Ninja_Slot3 = "reward slot 3 allows the Ninja to store an additional monster";
        internal static string MonsterSlot_Ninja_Slot4 = "reward slot 4 allows the Ninja to store an additional monster";
        internal static string MonsterSlot_Hunter_Slot4_Wizard_Slot4 = "reward slot 4 allows the Wizard and the Hunter to store an additional monster";

        /// <summary>
        /// Slots 5 and 8 are the only slots described here for all four heroes at once.
        /// </summary>
        internal static string MonsterSlot_Hunter_Slot5_Wizard_Slot5_Ninja_Slot5_Adventurer_Slot5 = "reward slot 5, Adventurer, Wizard, Hunter and Ninja can all store an extra monster";
        internal static string MonsterSlot_Adventuer_Slot6_Hunter_Slot6 = "reward slot 6 allows the Adventurer and the Hunter to both store an additional monster";
        internal static string MonsterSlot_Wizard_Slot6 = "reward slot 6 allows the Wizard to store an additional monster";
        /// <summary>
        /// Unlike its neighbours, this text names slots with different numbers for two heroes in
        /// one string.
        /// </summary>
        internal static string MonsterSlot_Hunter_Slot7_Ninja_Slot6 = "reward slot 7 for the Hunter and monster slot 6 for the ninja";
        internal static string MonsterSlot_AdventurerSlot7 = "reward slot 7 allows the Adventurer to store an additional monster";
        internal static string MonsterSlot_Wizard_Slot7_Ninja_Slot7 = "reward slot 7 allows the Wizard and the Ninja to both store an additional monster";
        internal static string MonsterSlot_Hunter_Slot8_Wizard_Slot8_Ninja_Slot8_AdventurerSlot8 = "reward slot 8, Adventurer, Wizard, Hunter and Ninja can all store an extra monster";



    }

}
