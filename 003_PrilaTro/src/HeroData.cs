/*
 * Builds the static table of hero templates that the rest of the game reads through herodataarray.
 * SetUpHeroArray creates four dice lists and two cost tables, then constructs nine HeroDataObject
 * entries and stores them in a fixed order. It must run before anything indexes herodataarray,
 * which stays null until then. The dice lists and cost arrays are shared by reference: several
 * heroes receive the same array objects, so changing an element through one hero's data changes it
 * for every hero holding that array.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
	internal static class HeroData//this is my template data for all my Heros 
	{
		private static int RectWidth = 16;// want all animation frames the same size! 
		private static int RectHeight =17;
		private static int CharacterWidth = 11; 
		private static int HeadHeight = 16;//so I can calculate the highlight markers easier

		/// <summary>
		/// Filled only by SetUpHeroArray, with Adventurer at index 0 through Scientist at index 8,
		/// in the order of the final assignment.
		/// </summary>
		internal static HeroDataObject[] herodataarray;


		/// <summary>
		/// Each call builds fresh arrays and objects and replaces herodataarray, so references
		/// taken from an earlier call keep pointing at the old entries.
		/// </summary>
		internal static void SetUpHeroArray()
		{
			// Each of the four dice lists holds 15 entries starting with DiceType.None, the same
			// count as GoldLevels. A type can appear more than once, e.g. AttackDiceTimestwo twice
			// in the Sorceress list, so order and repeats both count.
			DiceType[] AdventurerdiceList = {DiceType.None, DiceType.Attack_Multiplier1_2, DiceType.Health, 
				DiceType.Attack_GreaterThanOne, DiceType.Attack_Multiplier1_3, DiceType.AttackDiceTimestwo,
				DiceType.PoisonDice, DiceType.Attack_Multiplier1_4, DiceType.HealthMult1_2,
				DiceType.Health_GreaterThanTwo, DiceType.Attack_Multiplier1_5, DiceType.AttackDiceTimesThree, DiceType.Health_GreaterThanThree, DiceType.AttackDiceTimesFour,
				DiceType.Attack_Multiplier_GreaterThanOne };

			DiceType[] SorceressdiceList = {DiceType.None, DiceType.PoisonDice, DiceType.PoisonDiceTimesTwo, 
				DiceType.Health, DiceType.Attack_GreaterThanOne, DiceType.AttackDiceTimestwo, DiceType.AttackDiceTimestwo,
				DiceType.Attack_Multiplier1_4, DiceType.PoisonDiceTimesThree, DiceType.HealthMult1_2,DiceType.PoisonDiceTimesFour,
				DiceType.Health_GreaterThanTwo, DiceType.Attack_Multiplier1_5, DiceType.AttackDiceTimesThree, DiceType.Attack_Multiplier_GreaterThanTwo};
				
			DiceType[] NinjadiceList = {DiceType.None, DiceType.AttackDiceTimestwo, DiceType.Health, 
				DiceType.Attack_Multiplier1_3, DiceType.AttackDiceTimestwo, DiceType.Attack_GreaterThanOne, DiceType.PoisonDiceTimesTwo,
				DiceType.Attack_Multiplier1_4, DiceType.Health_GreaterThanTwo, DiceType.Attack_Multiplier1_5, DiceType.Attack_GreaterThanThree, DiceType.HealthMult1_4,
				DiceType.AttackDiceTimesFour, DiceType.PoisonDiceTimesThree, DiceType.Attack_Multiplier_GreaterThanTwo};

			DiceType[] WitchdiceList = {DiceType.None, DiceType.AttackDiceTimestwo, DiceType.AttackDiceTimestwo, 
				DiceType.Attack_Multiplier1_3, DiceType.Health_GreaterThanOne, DiceType.PoisonDiceTimesTwo,DiceType.Attack_Multiplier1_4, DiceType.Attack_Multiplier1_5,
				 DiceType.HealthMult1_3, DiceType.Attack_GreaterThanThree, DiceType.PoisonDiceTimesTwo, DiceType.AttackDiceTimesFive, DiceType.PoisonDiceTimesThree, 
				DiceType.Attack_Multiplier1_6, DiceType.Attack_Multiplier_GreaterThanThree};

			// Four entries; passed in the diceSlotCosts position, so every hero's DiceSlotCosts
			// refers to this one array.
			int[] HPLevels = new int[]{0, 0, 100, 200};
			
			// Fifteen entries; passed in the diceCosts position, so every hero's DiceCosts refers
			// to this one array.
			int[] GoldLevels = new int[]{0, 20, 20, 40, 50, 60, 70, 80, 90, 100, 110, 120, 130, 140, 150};

			// Arguments are positional, matching the HeroDataObject constructor: for the
			// Adventurer, 1 is the locked dice count, 3 the maximum monster slots, 16 the maximum
			// backup slots, 15 by 16 the character width and height, 100 the starting health and 2
			// the starting backup slots, followed by weak point, attack origin and a level-up HP
			// bonus of 1.
			HeroDataObject Adventurer = new HeroDataObject(HeroType.Adventurer, new Rectangle(728, 977, 28, 23), Element_Or_AttackType.Neutral, new DiceType[]{DiceType.None, DiceType.None}, 
				1, AdventurerdiceList, AllGameText.Hero_Name_Adventurer, GoldLevels, HPLevels, 3, 16, 15, 16, 100, 2,
				new Vector2(8,16),new Vector2(8,16),1f); 

			// The unlockable list is chosen by argument: the Wizard gets NinjadiceList, the Ninja
			// WitchdiceList, the Hunter SorceressdiceList, and every hero from the Sorceress on
			// gets AdventurerdiceList.
			HeroDataObject Wizard = new HeroDataObject(HeroType.Wizard, new Rectangle(122, 991, 15, 16), Element_Or_AttackType.Neutral, new DiceType[]{DiceType.None, DiceType.None},
				1, NinjadiceList, AllGameText.Hero_Name_Wizard, GoldLevels, HPLevels, 3, 16, 15, 16, 100, 2,
				new Vector2(9,13),new Vector2(9,8) ,1f);

			HeroDataObject Ninja = new HeroDataObject(HeroType.Ninja, new Rectangle(363, 996, 11, 12),Element_Or_AttackType.Neutral, new DiceType[]{DiceType.None, DiceType.Attack_Multiplier1_2},
				1, WitchdiceList, AllGameText.Hero_Name_Ninja, GoldLevels, HPLevels, 3, 16, 11, 12, 100, 2,
				new Vector2(6,9),new Vector2(6,5) ,1f);

			// Height is RectHeight - 2, which is 15 with RectHeight at 17; the other heroes pass
			// literal heights.
			HeroDataObject Hunter = new HeroDataObject(HeroType.Hunter, new Rectangle(873, 995, 28, 14), Element_Or_AttackType.Neutral, new DiceType[]{DiceType.None, DiceType.Attack_Multiplier1_2},
				1, SorceressdiceList, AllGameText.Hero_Name_Hunter, GoldLevels, HPLevels, 3, 16, 11, RectHeight - 2, 100, 2,
				new Vector2(12,11),new Vector2(12,11) ,1f);

			// From the Sorceress on, the locked dice count is 2 and the maximum backup slots fall
			// to 5 through 8; starting backup slots stay 2 here and become 4 from the Preacher on.
			HeroDataObject Sorceress = new HeroDataObject(HeroType.Sorceress, new Rectangle(300, 996, 11, 12),Element_Or_AttackType.Neutral, new DiceType[]{DiceType.None, DiceType.PoisonDice},
				2, AdventurerdiceList, AllGameText.Hero_Name_Sorceress, GoldLevels, HPLevels, 2, 5, 11, 12, 100, 2,
				new Vector2(6,9),new Vector2(6,5),1f);

			HeroDataObject Preacher = new HeroDataObject(HeroType.Preacher, new Rectangle(203, 986, 18, 18),Element_Or_AttackType.Neutral, new DiceType[]{DiceType.PoisonDice, DiceType.PoisonDiceTimesTwo},
				2, AdventurerdiceList, AllGameText.Hero_Name_Preacher, GoldLevels, HPLevels, 2, 6, 18, 18, 100, 4,
				new Vector2(10,15),new Vector2(10,10) ,1f);

			HeroDataObject Knight = new HeroDataObject(HeroType.Knight, new Rectangle(61, 991, 11, 16), Element_Or_AttackType.Neutral, new DiceType[]{DiceType.None, DiceType.None},
				2, AdventurerdiceList, AllGameText.Hero_Name_Knight, GoldLevels, HPLevels, 3, 6, 11, 16, 100, 4,
				new Vector2(6,11),new Vector2(6,7) ,1f);

			HeroDataObject KungFuMaster = new HeroDataObject(HeroType.KungFuMaster, new Rectangle(0, 996, 11, 12), Element_Or_AttackType.Neutral, new DiceType[]{DiceType.AttackDiceTimestwo, DiceType.Health_GreaterThanOne},
				2, AdventurerdiceList, AllGameText.Hero_Name_KungFuMaster, GoldLevels, HPLevels, 3, 7, 11, 12, 100, 4,
				new Vector2(6,9),new Vector2(6,4) ,1f);

			HeroDataObject Scientist = new HeroDataObject(HeroType.Scientist, new Rectangle(487, 996, 11, 12),Element_Or_AttackType.Neutral, new DiceType[]{DiceType.AttackDiceTimestwo, DiceType.Health_GreaterThanOne},
				2, AdventurerdiceList, AllGameText.Hero_Name_Scientist, GoldLevels, HPLevels, 4, 8, 11, 12, 100, 4,
				new Vector2(6,9),new Vector2(6,4) ,1f);


			// This order fixes each hero's index in herodataarray; reordering shifts the entry
			// every index lookup gets.
			herodataarray = new HeroDataObject[]{Adventurer, Wizard, Ninja, Hunter, Sorceress, Preacher, Knight, KungFuMaster, Scientist};
		}
	}

			

	}
