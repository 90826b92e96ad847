/*
 * Keeps static running totals for dice battles: sums of rolled dice, risky dice and the final
 * attack value, plus metrics counters for both sides. DiceRolled is called for each die and
 * updates turn counts and sums. AttackPressed_DamageDone adds an attack's totals to the player or
 * enemy metrics and credits damage to the acting party member. Reset clears the roll sums and
 * attack values and ResetAtDungeonSetUp clears the metrics, so totals carry over until the
 * matching reset runs. GetAttackPower_ZeroToOne reads the value stored by SetItemPoints.
 */
namespace PrilaTro 
{
	internal class AttackPowerCalculator
	{
		internal static int Points;
		internal static float AttackPower;

		private static float RawAttackOrRollValues;
		private static int NumberOfRolls;

		private static float RawMultiplierAttackValues;

		private static int RawPoisonDiceRollsValues;
		private static int NumberOfPoisonAttackRolls;
		private static int NumberOfMultiplierAttackRolls;

		private static bool IsOpponent;
		private static int CharacterLevel_OrRarity;

		internal static int RiskyDiceRolled;
		internal static int RiskyDiceRolledRawValue;

		private static int FinalAttackValue;

		internal static int ActivePoisonPoints; 
		internal static int ActiveAttackPoints;
		internal static int metrics_player_onesrolled;
		internal static int metrics_playerriskydicerolled;
		internal static int metrics_attackertotaldicerolled;
		internal static int metrics_totalattackpoints;
		internal static int metrics_totalpoisonpoints;
		internal static int metrics_totalhealthdicepoints;
		internal static int metrics_totalitemeffect;
		internal static int metrics_enemy_onesrolled;
		internal static int metrics_enemy_totalattackpoints;
		internal static int metrics_enemy_totalpoisonpoints;
		internal static int metrics_enemy_totalitemeffect;
		internal static int metrics_enemy_totalhealthdice_enemy;
		internal static int metrics_shufflesused;
		internal static int metrics_defender_totaldicerolled;
		internal static int metrics_defender_totalriskydicerolled;
		internal static int metrics_DamageDealt_hero;
		internal static int metrics_DamageDealt_monster0;
		internal static int metrics_DamageDealt_monster1;
		internal static int metrics_DamageDealt_monster2;
		internal static int metrics_PhoenixUpUsed;
		internal static int metrics_softcurrencyearned;
		internal static int metrics_hardecurrency;
		internal static int metrics_TurnsTaken;
		internal static int metrics_HeroTurnsTaken;

		/// <summary>
		/// Last seen value of Game1.PlayerTakingTurn; DiceRolled compares against it to detect a
		/// change of side and count a new turn.
		/// </summary>
		private static bool PlayerTurn;

		internal static void DiceRolled(DiceType dicetype, int RollValue, SmartObject CharacterRollingDice)
		{
			// A turn is counted only when the side changes between dice. After ResetAtDungeonSetUp
			// this is false, so a first die on the player's side counts one turn and one hero
			// turn, while a first die on the enemy side counts nothing until the player's side
			// rolls.
			if(PlayerTurn!=Game1.PlayerTakingTurn)
			{
				PlayerTurn = Game1.PlayerTakingTurn;

				metrics_TurnsTaken++;

				if(PlayerTurn)
				{
					metrics_HeroTurnsTaken++;
				}
			}

			if(Game1.PlayerTakingTurn)
			{
				metrics_attackertotaldicerolled++;
			}
			else
			{
				metrics_defender_totaldicerolled++;
			}

			// Opponents are rated by their template's rarity and the hero party by current XP
			// level; both go into the same field.
			if(CharacterRollingDice.IsOpponnet)
			{
				IsOpponent = true;
				CharacterLevel_OrRarity = MonsterData.monstersdataobjects[CharacterRollingDice.TemplateCharacterArrayIndexID].Rarity;
			}
			else
			{
				IsOpponent = false;
				CharacterLevel_OrRarity = CharacterRollingDice.battledata.CurrentXPLevel;
			}

			if(Dice.IsThisAnAttackDice(dicetype))
			{
				if(Dice.IsThisAMultiplierDice(dicetype))
				{
					RawMultiplierAttackValues = 0;
					NumberOfMultiplierAttackRolls = 0;
				}
				else
				{
					RawAttackOrRollValues += RollValue;
					NumberOfRolls++;
				}
			}

			if(Dice.IsThisAPoisonDice (dicetype))
			{
				RawPoisonDiceRollsValues += RollValue;
				NumberOfPoisonAttackRolls++;
			}

			// Dice whose type can roll a one count as risky and their raw values are summed; on
			// the player's side each one also adds a die to Game1.riskydicecontroller.
			if(Dice.DoesThisDiceTypeRollAOne(dicetype))
			{
				RiskyDiceRolled++;

				if(Game1.PlayerTakingTurn)
				{
					metrics_playerriskydicerolled++;
				}
				else
				{
					metrics_defender_totalriskydicerolled++;
				}

				RiskyDiceRolledRawValue += RollValue;

				if(Game1.PlayerTakingTurn)
				{
					Game1.riskydicecontroller.AddNewDice();
				}
			}
		}


		internal static void AddBasePoints(int pointsbeforeitems, Hero hero)
		{
			//this value is the sum of all valid dice in the base attack.
			Points = pointsbeforeitems;
		}


		internal static void SetItemPoints(int pointsafteritems)
		{
			FinalAttackValue = pointsafteritems;
		}


		internal static void Reset()
		{
			RawPoisonDiceRollsValues = 0;

			RawAttackOrRollValues = 0;
			NumberOfRolls = 0;

			RawMultiplierAttackValues = 0;
			NumberOfMultiplierAttackRolls = 0;

			NumberOfPoisonAttackRolls = 0;

			RiskyDiceRolled = 0;

			FinalAttackValue = 0;

			RiskyDiceRolledRawValue = 0;

			ActivePoisonPoints = 0;
			ActiveAttackPoints = 0;
		}


		internal static void ResetAtDungeonSetUp()
		{
			PlayerTurn = false;
			metrics_TurnsTaken = 0;
			metrics_TurnsTaken = 0;
			metrics_HeroTurnsTaken = 0;
			metrics_softcurrencyearned = 0;
			metrics_defender_totaldicerolled = 0;
			metrics_attackertotaldicerolled = 0;

			metrics_enemy_totalhealthdice_enemy = 0;
			metrics_totalhealthdicepoints = 0;

			metrics_shufflesused = 0;

			metrics_enemy_onesrolled = 0;

			metrics_player_onesrolled = 0;

			metrics_playerriskydicerolled = 0;
			metrics_defender_totalriskydicerolled = 0;

			metrics_totalattackpoints = 0;
			metrics_totalpoisonpoints = 0;
			metrics_totalitemeffect = 0;

			metrics_enemy_totalattackpoints = 0;
			metrics_enemy_totalpoisonpoints = 0;
			metrics_enemy_totalitemeffect = 0;

			metrics_DamageDealt_hero = 0;
			metrics_DamageDealt_monster0 = 0;
			metrics_DamageDealt_monster1 = 0;
			metrics_DamageDealt_monster2 = 0;

			metrics_PhoenixUpUsed = 0;
		}

		/// <summary>
		/// Gets index of the active character, hero pratty is index 0-3
		/// </summary>
		/// <returns>The active character_0 hero_123 mnsters.</returns>
		private static int GetActiveCharacter_0Hero_123Mnsters (Hero hero, out int ArrayIndex)
		{
			ArrayIndex = 0;

			// Stays -1 when neither the hero nor any assigned pet is taking its turn.
			int activecharacter = -1;

			if(hero.battledata.IsTakingTurnNow)
			{
				activecharacter = 0;
			}
			else
			{
				// Slots are numbered among filled entries only, starting at 1 after the hero: with
				// assignments {-1, 4, 2}, pet 4 is slot 1 and pet 2 is slot 2. ArrayIndex returns
				// the PetMonsters index of the pet taking its turn.
				int pet_in_pary_slot = 1;

				//+1 becuase hero is always index 0
				for(int i=0; i<hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
				{
					//check there is a pet here
					if(hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]>-1)
					{
						if (hero.PetMonsters [(hero.PetMonstersAssignToParty_IndexFromPetMonsters[i])].petmonster.battledata.IsTakingTurnNow)
						{
							activecharacter = pet_in_pary_slot;
							ArrayIndex = hero.PetMonstersAssignToParty_IndexFromPetMonsters[i];
						}

						pet_in_pary_slot++;
					}
				}
			}

			return activecharacter;
		}

		internal static void AttackPressed_DamageDone (int CurrentAttackValueWithItems, int CurrentPoisonAttackValue, int CurrentHealthBonusValue, Hero hero)
		{
			if(Game1.PlayerTakingTurn)
			{
				metrics_totalhealthdicepoints += CurrentHealthBonusValue;

				metrics_totalattackpoints += CurrentAttackValueWithItems;
				metrics_totalpoisonpoints += CurrentPoisonAttackValue;

				int ArrayIndex = -1;

				int activecharacter = GetActiveCharacter_0Hero_123Mnsters (hero, out ArrayIndex);

				// Damage is credited only to slots 0 to 3; a result of -1, or a slot beyond 3,
				// still counts in the totals above but not per character.
				if(activecharacter==0)
				{
					metrics_DamageDealt_hero += CurrentAttackValueWithItems;
				}
				else if(activecharacter==1)
				{
					metrics_DamageDealt_monster0 += CurrentAttackValueWithItems;
				}
				else if(activecharacter==2)
				{
					metrics_DamageDealt_monster1 += CurrentAttackValueWithItems;
				}
				else if(activecharacter==3)
				{
					metrics_DamageDealt_monster2 += CurrentAttackValueWithItems;
				}
			}
			else
			{
				// Enemy turns add to the enemy totals only; no per-character damage is kept for
				// them.
				metrics_enemy_totalattackpoints += CurrentAttackValueWithItems;
				metrics_enemy_totalpoisonpoints += CurrentPoisonAttackValue;

				metrics_enemy_totalhealthdice_enemy += CurrentHealthBonusValue;
			}
		}

		/// <summary>
		/// Maps the final attack value to a 0..1 scale using fixed steps, e.g. 450 gives 0.4.
		/// Values of 2000 or more map to 1.
		/// </summary>
		internal static float GetAttackPower_ZeroToOne()
		{
			float AttackPower = 1;

			// Lower bounds are inclusive: 29 gives 0 and 30 gives 0.05. A value not set since
			// Reset is 0 and gives 0.
			if(FinalAttackValue < 30)
			{
				AttackPower = 0;
			}
			else if(FinalAttackValue < 60)
			{
				AttackPower = 0.05f;
			}
			else if(FinalAttackValue < 100)
			{
				AttackPower = 0.1f;
			}
			else if(FinalAttackValue < 200)
			{
				AttackPower = 0.15f;
			}
			else if(FinalAttackValue < 300)
			{
				AttackPower = 0.2f;
			}
			else if(FinalAttackValue < 400)
			{
				AttackPower = 0.3f;
			}
			else if(FinalAttackValue < 500)
			{
				AttackPower = 0.4f;
			}
			else if(FinalAttackValue < 650)
			{
				AttackPower = 0.5f;
			}
			else if(FinalAttackValue < 800)
			{
				AttackPower = 0.6f;
			}
			else if(FinalAttackValue < 900)
			{
				AttackPower = 0.7f;
			}
			else if(FinalAttackValue < 1000)
			{
				AttackPower = 0.8f;
			}
			else if(FinalAttackValue < 1250)
			{
				AttackPower = 0.9f;
			}
			else if(FinalAttackValue < 2000)
			{
				AttackPower = 1;
			}

			return AttackPower;
		}
	}
}
