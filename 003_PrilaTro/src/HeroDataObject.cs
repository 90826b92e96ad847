/*
 * Holds one hero template's values as public fields. The constructor only copies each argument
 * into its field, so arrays passed in are stored by reference and stay shared with the caller.
 */
using Microsoft.Xna.Framework;

namespace PrilaTro
{
	internal class HeroDataObject
	{
		public Rectangle DrawRectangle;

		public Element_Or_AttackType element;

		public  DiceType[] StartingDice;

		public  int LockedDice;

		public  DiceType[] Unlockabledice;


		public string Heroname;

		/// <summary>
		/// Comes from the diceCosts argument; in HeroData every hero receives the same GoldLevels
		/// array here.
		/// </summary>
		public int[] DiceCosts;

		public int[] DiceSlotCosts;

		public int maximimumMonsterSlots;

		public int MaximumNumberOfBackUpMonsterSlots;

		public int StartingNumberOfBackUpMonsterSLots;

		public int width;

		public int height;

		public int startinghealth;

		public HeroType Herotype;

		public Vector2 PrimaryWeakPoint;

		public Vector2 AttackOrigin;

		public float HPBonusForLevelUp;

		/// <summary>
		/// Parameter order differs from field order: characterWidth and characterHeight set width
		/// and height, health sets startinghealth, and startingNumberOfBackUpSlots follows health,
		/// so a positional call must match this list, not the field declarations.
		/// </summary>
		public HeroDataObject(HeroType hero_type, Rectangle drawRectangle, Element_Or_AttackType elementtype, DiceType[] startingdice, int NumberOflockedDice, DiceType[] unlockabledice,
			string heroName, int[] diceCosts, int[] diceSlotCosts, int MaximimumMonsterSlots, int maximumNumberOfBackUpMonsterSlots, int characterWidth, int characterHeight, int health,
			int startingNumberOfBackUpSlots, Vector2 _PrimaryWeakPoint,Vector2 _AttackOrigin, float _HPBonusForLevelUp)
		{
			Herotype = hero_type;
			DrawRectangle = drawRectangle;
			element = elementtype;
			StartingDice = startingdice;
			LockedDice = NumberOflockedDice;
			Unlockabledice = unlockabledice;
			Heroname = heroName;
			DiceCosts = diceCosts;
			DiceSlotCosts = diceSlotCosts;
			maximimumMonsterSlots = MaximimumMonsterSlots;
			MaximumNumberOfBackUpMonsterSlots = maximumNumberOfBackUpMonsterSlots;
			width = characterWidth;
			height = characterHeight;
			startinghealth = health;
			StartingNumberOfBackUpMonsterSLots = startingNumberOfBackUpSlots;
			PrimaryWeakPoint = _PrimaryWeakPoint;
			AttackOrigin = _AttackOrigin;
			HPBonusForLevelUp = _HPBonusForLevelUp;
		}
	}
}
