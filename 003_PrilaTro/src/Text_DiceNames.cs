/*
 * Provides the names and descriptions shown for dice and dice slots, the prefix and suffix for the
 * dice-built message, and explanations of the elements and of poison. Most plain and health dice
 * come as pairs: a short upper-case title and a matching ...Description field whose text starts
 * with the roll range. The fire, water and forest variants have titles only. A title and its
 * description are linked only by the shared stem of their names, so callers pick both fields by
 * name.
 */
namespace PrilaTro
{
	/// <summary>
	/// A static class with no access modifier is internal, so its public fields are visible only
	/// inside this assembly, just like the internal ones. None of the fields is const or readonly,
	/// so any code in the assembly can reassign them.
	/// </summary>
	static class Text_DiceNames
	{


        /// <summary>
        /// Wraps a dice type name. For example, DiceBuiltPre + DiceTypeName_Attack + DiceBuiltPost
        /// gives "New Attack Dice Built"; the trailing and leading spaces provide the gaps.
        /// </summary>
        internal static string DiceBuiltPre = "New ";
        internal static string DiceBuiltPost = " Dice Built";

        internal static string DiceTypeName_Attack = "Attack";

        /// <summary>
        /// Two separate words, neither containing a space, so showing them as one phrase needs a
        /// separator supplied where they are used.
        /// </summary>
        internal static string Unequip = "Unequip";
        internal static string Unequiptwo = "Item";
       
        /// <summary>
        /// Slot-state messages: a slot locked to the character, a swappable slot, a locked slot
        /// that can be bought with coins, and a locked slot.
        /// </summary>
        public static string Dice_DescriptionLockedToCharacter = "This Dice slot contains a core skill for this character and cannot be swapped.";
        public static string Dice_Description_NOT_LockedToCharacter = "This Dice can be swapped, tap the dice you wish to swap it with.";
		
        public static string Dice_DescriptionLOCKED_UnlockbyPaying = "This dice slot is locked, you can unlock it by spending coins. ";
		/// <summary>
		/// The run of spaces after "LOCKED:" is part of the value and changes where the rest of the
		/// text falls when it is displayed.
		/// </summary>
		public static string Dice_DescriptionLOCKED = "LOCKED:                           This Dice Slot is currently locked.";
		
        /// <summary>
        /// Each title below is followed by a ...Description field whose text begins with the
        /// possible roll result. For NORMAL ATTACK the faces run 1 - 6, but scoring faces give 2 -
        /// 6 points, because rolling a 1 fails the attack.
        /// </summary>
        public static string Dice_DescriptionNormal = "NORMAL ATTACK";
        public static string Dice_DescriptionNormalDescription = "Roll result: 1 - 6, each roll can result in 2 - 6 attack points. Rolling a 1 will fail the attack";
		
		/// <summary>
		/// Multiplier titles come in two kinds. A 1-N die has faces from 1 to N; for example, 1-4
		/// rolls 1, 2, 3 or 4. A &gt; k die has faces from k+1 to 6; for example, &gt; 2 rolls 3 to
		/// 6. A result of 1 leaves the dice-set score unchanged.
		/// </summary>
		public static string Dice_DescriptionMultiplier_1_2 = "ATTACK MULTIPLIER 1-2";
        public static string Dice_DescriptionMultiplier_1_2Description = "Roll result: 1 - 2, This Dice multiplies the score of your attack dice set by its value";

		public static string Dice_DescriptionMultiplier_1_3 = "ATTACK MULTIPLIER 1-3";
        public static string Dice_DescriptionMultiplier_1_3Description = "Roll result: 1 - 3, This Dice multiplies the score of your attack dice set by its value";
		
        public static string Dice_DescriptionMultiplier_1_4 = "ATTACK MULTIPLIER 1-4";
        public static string Dice_DescriptionMultiplier_1_4Description = "Roll result: 1 - 4, This Dice multiplies the score of your attack dice set by its value";
		
		public static string Dice_DescriptionMultiplier_1_5 = "ATTACK MULTIPLIER 1-5";
        public static string Dice_DescriptionMultiplier_1_5Description = "Roll result: 1 - 5, This Dice multiplies the score of your attack dice set by its value";
		
		public static string Dice_DescriptionMultiplier_1_6 = "ATTACK MULTIPLIER 1-6";
        public static string Dice_DescriptionMultiplier_1_6Description = "Roll result: 1 - 6, This Dice multiplies the score of your attack dice set by its value";
		
		/// <summary>
		/// The GreaterThan names mean strictly above the number: GreaterThanOne is described as 2 -
		/// 6, GreaterThanTwo as 3 - 6 and GreaterThanThree as 4 - 6.
		/// </summary>
		public static string Dice_DescriptionMultiplier_GreaterThanOne = "ATTACK MULTIPLIER > 1";
        public static string Dice_DescriptionMultiplier_GreaterThanOneDescription = "Roll result: 2 - 6, This Dice will multiply the score of your current dice set by its value";

		public static string Dice_DescriptionMultiplier_GreaterThanTwo = "ATTACK MULTIPLIER > 2";
        public static string Dice_DescriptionMultiplier_GreaterThanTwoDescription = "Roll result: 3 - 6, This Dice will multiply the score of your current dice set by its value";

		public static string Dice_DescriptionMultiplier_GreaterThanThree = "ATTACK MULTIPLIER > 3";
        public static string Dice_DescriptionMultiplier_GreaterThanThreeDescription = "Roll result: 4 - 6, This Dice will multiply the score of your current dice set by its value";
		
		/// <summary>
		/// Plain attack dice with a raised minimum. All three descriptions share the same "no
		/// chance of rolling a one" wording, because none of their ranges includes 1.
		/// </summary>
		public static string Dice_DescriptionGreaterThanOne = "ATTACK > 1";
        public static string Dice_DescriptionGreaterThanOneDescription = "Roll result: 2 - 6, Roll an attack with no chance of rolling a one";
		
		public static string Dice_DescriptionGreaterThanTwo = "ATTACK > 2";
        public static string Dice_DescriptionGreaterThanTwoDescription = "Roll result: 3 - 6, Roll an attack with no chance of rolling a one";

		public static string Dice_DescriptionGreaterThanThree = "ATTACK > 3";
        public static string Dice_DescriptionGreaterThanThreeDescription = "Roll result: 4 - 6, Roll an attack with no chance of rolling a one";
		
		/// <summary>
		/// Health dice follow the same naming pattern as the attack dice. The &gt; k variants drop
		/// 1 from the range, so per their text they cannot roll a one.
		/// </summary>
		public static string Dice_Description_Health = "HEALTH";
        public static string Dice_Description_HealthDescription = "Roll result: 1 - 6, All points above one are added to your hero's HP";

		public static string Dice_Description_HealthGreaterThanOne = "HEALTH > 1";
        public static string Dice_Description_HealthGreaterThanOneDescription = "Roll result: 2 - 6, HP Bonus dice with no chance of rolling a one";

		public static string Dice_Description_HealthGreaterThanTwo = "HEALTH > 2";
        public static string Dice_Description_HealthGreaterThanTwoDescription = "Roll result: 3 - 6, HP Bonus dice with no chance of rolling a one";

		public static string Dice_Description_HealthGreaterThanThree = "HEALTH > 3";
        public static string Dice_Description_HealthGreaterThanThreeDescription = "Roll result: 4 - 6, HP Bonus dice with no chance of rolling a one";
		
        /// <summary>
        /// The health multipliers mirror the attack multipliers, but their text says they scale the
        /// score of the health dice rather than the attack set.
        /// </summary>
        public static string Dice_Description_HealthMult1_2 = "HEALTH MULTIPLIER 1-2";
        public static string Dice_Description_HealthMult1_2Description = "Roll result: 1 - 2, This dice will multiply the score of your health dice by its value";

		public static string Dice_Description_HealthMult1_3 = "HEALTH MULTIPLIER 1-3";
        public static string Dice_Description_HealthMult1_3Description = "Roll result: 1 - 3, This dice will multiply the score of your health dice by its value";
		
        public static string Dice_Description_HealthMult1_4 = "HEALTH MULTIPLIER 1-4";
        public static string Dice_Description_HealthMult1_4Description = "Roll result: 1 - 4, This dice will multiply the score of your health dice by its value";

		public static string Dice_Description_HealthMult1_5 = "HEALTH MULTIPLIER 1-5";
        public static string Dice_Description_HealthMult1_5Description = "Roll result: 1 - 5, This dice will multiply the score of your health dice by its value";

        public static string Dice_Description_HealthMult1_6 = "HEALTH MULTIPLIER 1-6";
        public static string Dice_Description_HealthMult1_6Description = "Roll result: 1 - 6, This dice will multiply the score of your health dice by its value";
		
		
        /// <summary>
        /// Upper-case titles with a greater-than sign, matching the form of the attack multiplier
        /// titles.
        /// </summary>
        public static string Dice_Description_HealthMult_GreaterThanOne = "HEALTH MULTIPLIER > 1";
        public static string Dice_Description_HealthMult_GreaterThanOneDescription = "Roll result: 2 - 6, This dice will multiply the score of your health dice by its value";

        public static string Dice_Description_HealthMult_GreaterThanTwo = "HEALTH MULTIPLIER > 2";
        public static string Dice_Description_HealthMult_GreaterThanTwoDescription = "Roll result: 3 - 6, This dice will multiply the score of your health dice by its value";

        public static string Dice_Description_HealthMult_GreaterThanThree = "HEALTH MULTIPLIER > 3";
        public static string Dice_Description_HealthMult_GreaterThanThreeDescription = "Roll result 4 - 6, This dice will multiply the score of your health dice by its value";
		

		

		
		/// <summary>
		/// A single field with no separate ...Description partner; the explanation follows the
		/// colon inside the same string.
		/// </summary>
		public static string Dice_Description_DigitDice = "DIGIT DICE: Result 1 - 6, to have any effect roll multiples together, rolling a 3 and 4, would result in 34 points";
		
        /// <summary>
        /// Poison dice roll 1 - 6 like a normal attack, and the TimesN variants multiply the rolled
        /// value. Per the text, a 5 on TRIPLE POISON counts as 15, while a 1 still fails the
        /// attack.
        /// </summary>
        public static string Dice_Description_Poison = "POISON";
        public static string Dice_Description_PoisonDescription = "Roll Result 1 - 6, poison your opponent to remove HP every turn. Rolling a 1 will fail the attack";

        public static string Dice_Description_PoisonTimesTwo = "DOUBLE POISON";
        public static string Dice_Description_PoisonTimesTwoDescription = "Roll Result: 1 - 6, this poison dice value will be multiplied by two. Rolling a 1 will fail the attack";

        public static string Dice_Description_PoisonTimesThree = "TRIPLE POISON";
        public static string Dice_Description_PoisonTimesThreeDescription = "Roll Result: 1 - 6, this poison dice value will be multiplied by three. Rolling a 1 will fail the attack";

        public static string Dice_Description_PoisonTimesFour = "QUADRUPLE POISON";
        public static string Dice_Description_PoisonTimesFourDescription = "Roll Result: 1 - 6, this poison dice value will be multiplied by four. Rolling a 1 will fail the attack";

        public static string Dice_Description_PoisonTimesFive = "QUINTUPLE POISON";
        public static string Dice_Description_PoisonTimesFiveDescription = "Roll Result: 1 - 6, this poison dice value will be multiplied by five. Rolling a 1 will fail the attack";

        public static string Dice_Description_PoisonTimesSix = "SEXTUPLE POISON";
        public static string Dice_Description_PoisonTimesSixDescription = "Roll Result: 1 - 6, this poison dice value will be multiplied by six. Rolling a 1 will fail the attack";

        /// <summary>
        /// The attack TimesN dice follow the same rule; for example, a 4 on QUADRUPLE ATTACK counts
        /// as 16.
        /// </summary>
        public static string Dice_Description_AttackTimesTwo = "DOUBLE ATTACK";
        public static string Dice_Description_AttackTimesTwoDescription = "Roll result: 1 - 6, this attack dice value will be multiplied by two. Rolling a 1 will fail the attack";

        public static string Dice_Description_AttackTimesThree = "TRIPLE ATTACK";
        public static string Dice_Description_AttackTimesThreeDescription = "Roll result: 1 - 6, this attack dice value will be multiplied by three. Rolling a 1 will fail the attack";
        
        public static string Dice_Description_AttackTimesFour = "QUADRUPLE ATTACK";
        public static string Dice_Description_AttackTimesFourDescription = "Roll result: 1 - 6, this attack dice value will be multiplied by four. Rolling a 1 will fail the attack";

        public static string Dice_Description_AttackTimesFive = "QUINTUPLE ATTACK";
        public static string Dice_Description_AttackTimesFiveDescription = "Roll result: 1 - 6, this attack dice value will be multiplied by five. Rolling a 1 will fail the attack";

        public static string Dice_Description_AttackTimesSix = "SEXTUPLE ATTACK";
        public static string Dice_Description_AttackTimesSixDescription = "Roll result: 1 - 6, this attack dice value will be multiplied by six. Rolling a 1 will fail the attack";


        /// <summary>
        /// The fire, water and forest blocks reuse the attack naming pattern: plain, 1-N
        /// multipliers, &gt; k multipliers, &gt; k attacks and TimesN. They have titles only, with
        /// no Description fields here.
        /// </summary>
        public static string Dice_DescriptionFire = "FIRE ATTACK";
        public static string Dice_DescriptionFireMultiplier_1_2 = "FIRE ATTACK MULTIPLIER 1-2";
        public static string Dice_DescriptionFireMultiplier_1_3 = "FIRE ATTACK MULTIPLIER 1-3";
        public static string Dice_DescriptionFireMultiplier_1_4 = "FIRE ATTACK MULTIPLIER 1-4";
        public static string Dice_DescriptionFireMultiplier_1_5 = "FIRE ATTACK MULTIPLIER 1-5";
        public static string Dice_DescriptionFireMultiplier_1_6 = "FIRE ATTACK MULTIPLIER 1-6";
        public static string Dice_DescriptionFireMultiplier_GreaterThanOne = "FIRE ATTACK MULTIPLIER > 1";
        public static string Dice_DescriptionFireMultiplier_GreaterThanTwo = "FIRE ATTACK MULTIPLIER > 2";
        public static string Dice_DescriptionFireMultiplier_GreaterThanThree = "FIRE ATTACK MULTIPLIER > 3";
        public static string Dice_DescriptionFireGreaterThanOne = "FIRE ATTACK > 1";
        public static string Dice_DescriptionFireGreaterThanTwo = "FIRE ATTACK > 2";
        public static string Dice_DescriptionFireGreaterThanThree = "FIRE ATTACK > 3";
        public static string Dice_Description_FireAttackTimesTwo = "DOUBLE FIRE ATTACK";
        public static string Dice_Description_FireAttackTimesThree = "TRIPLE FIRE ATTACK";
        public static string Dice_Description_FireAttackTimesFour = "QUADRUPLE FIRE ATTACK";
        public static string Dice_Description_FireAttackTimesFive =  "QUINTUPLE FIRE ATTACK";
        public static string Dice_Description_FireAttackTimesSix = "SEXTUPLE FIRE ATTACK";
	



        /// <summary>
        /// The same seventeen titles as the fire block, in the same order, with WATER in place of
        /// FIRE.
        /// </summary>
        public static string Dice_DescriptionWater = "WATER ATTACK";
        public static string Dice_DescriptionWaterMultiplier_1_2 = "WATER ATTACK MULTIPLIER 1-2";
        public static string Dice_DescriptionWaterMultiplier_1_3 = "WATER ATTACK MULTIPLIER 1-3";
        public static string Dice_DescriptionWaterMultiplier_1_4 = "WATER ATTACK MULTIPLIER 1-4";
        public static string Dice_DescriptionWaterMultiplier_1_5 = "WATER ATTACK MULTIPLIER 1-5";
        public static string Dice_DescriptionWaterMultiplier_1_6 = "WATER ATTACK MULTIPLIER 1-6";
        public static string Dice_DescriptionWaterMultiplier_GreaterThanOne = "WATER ATTACK MULTIPLIER > 1";
        public static string Dice_DescriptionWaterMultiplier_GreaterThanTwo = "WATER ATTACK MULTIPLIER > 2";
        public static string Dice_DescriptionWaterMultiplier_GreaterThanThree = "WATER ATTACK MULTIPLIER > 3";
        public static string Dice_DescriptionWaterGreaterThanOne = "WATER ATTACK > 1";
        public static string Dice_DescriptionWaterGreaterThanTwo = "WATER ATTACK > 2";
        public static string Dice_DescriptionWaterGreaterThanThree = "WATER ATTACK > 3";
		public static string Dice_Description_WaterAttackTimesTwo = "DOUBLE WATER ATTACK";
		public static string Dice_Description_WaterAttackTimesThree =  "TRIPLE WATER ATTACK";
		public static string Dice_Description_WaterAttackTimesFour =  "QUADRUPLE WATER ATTACK";
		public static string Dice_Description_WaterAttackTimesFive =  "QUINTUPLE WATER ATTACK";
        public static string Dice_Description_WaterAttackTimesSix = "SEXTUPLE WATER ATTACK";
	
		
        /// <summary>
        /// The same seventeen titles again, with FOREST in place of FIRE.
        /// </summary>
        public static string Dice_DescriptionForest = "FOREST ATTACK";
        public static string Dice_DescriptionForestMultiplier_1_2 = "FOREST ATTACK MULTIPLIER 1-2";
        public static string Dice_DescriptionForestMultiplier_1_3 = "FOREST ATTACK MULTIPLIER 1-3";
        public static string Dice_DescriptionForestMultiplier_1_4 = "FOREST ATTACK MULTIPLIER 1-4";
        public static string Dice_DescriptionForestMultiplier_1_5 = "FOREST ATTACK MULTIPLIER 1-5";
        public static string Dice_DescriptionForestMultiplier_1_6 = "FOREST ATTACK MULTIPLIER 1-6";
        public static string Dice_DescriptionForestMultiplier_GreaterThanOne = "FOREST ATTACK MULTIPLIER > 1";
        public static string Dice_DescriptionForestMultiplier_GreaterThanTwo = "FOREST ATTACK MULTIPLIER > 2";
        public static string Dice_DescriptionForestMultiplier_GreaterThanThree = "FOREST ATTACK MULTIPLIER > 3";
        public static string Dice_DescriptionForestGreaterThanOne = "FOREST ATTACK > 1";
        public static string Dice_DescriptionForestGreaterThanTwo = "FOREST ATTACK > 2";
        public static string Dice_DescriptionForestGreaterThanThree = "FOREST ATTACK > 3";
		public static string Dice_Description_ForestAttackTimesTwo = "DOUBLE FOREST ATTACK";
		public static string Dice_Description_ForestAttackTimesThree =  "TRIPLE FOREST ATTACK";
		public static string Dice_Description_ForestAttackTimesFour =  "QUADRUPLE FOREST ATTACK";
		public static string Dice_Description_ForestAttackTimesFive =  "QUINTUPLE FOREST ATTACK";
        public static string Dice_Description_ForestAttackTimesSix = "SEXTUPLE FOREST ATTACK";
	
		
        /// <summary>
        /// The three element strings describe a cycle: forest beats water, water beats fire and
        /// fire beats forest, each at double damage. Each element does half damage against the one
        /// that beats it. For example, by these texts a forest attack worth 40 would deal 80 to a
        /// water monster and 20 to a fire monster.
        /// </summary>
        public static string ForestExplained = "Forest attacks do double damage against water monsters, but only half damage against fire, try to use the best element for each situation";
        public static string FireExplained = "Fire attacks do double damage against Forest monsters, but only half damage against Water, try to use the best element for each situation";
        public static string WaterExplained = "Water attacks do double damage against Fire Monsters, but only half damage against Forest, try to use the best element for each area";
        /// <summary>
        /// Neutral damage is described as the same against every monster type, while poison is
        /// described as stacking across attacks and then wearing off.
        /// </summary>
        public static string NeutralExplained = "Neutral attacks are consistent across all monster types, it is slighty more difficult for neutral characters to defend against poison";
        public static string PoisonExplained = "Poison attacks will do damage to enemies over multiple turns. Each new attack adds more poison on top of the poison counter accumulated. Poison wears off over time, this happens slightly faster for elemental characters";

	}
}
