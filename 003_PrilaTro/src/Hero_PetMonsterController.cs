/*
 * Wraps one pet monster for a bonding slot, creating, saving, loading, updating and drawing the
 * Monster in petmonster from the template at MonsterData.monstersdataobjects[MonsterID]. A new
 * instance holds a placeholder with MonsterID -1, which DrawForMonsterParty treats as an empty
 * slot and draws as the shared question mark. SetUpNewBondedPetMonster fills a slot from a
 * template and ends with SetMonstersUpAfterDataLoad, which re-derives template fields, health and
 * dice lists. SaveStreamForServer and LoadServer handle MonsterID, MaxHealth and then the
 * monster's own data, in that order.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
	[Serializable]
	public  class Hero_PetMonsterController//holds all Pet Monster data. Sits in each bonding slot
	{
		public Monster petmonster;

		public int MaxHealth;

		public bool MonsterStillIsDefault;

		/// <summary>
		/// Alpha is set by SetAlphaFormenuHealthBar, advanced in UpdatePetMonsterForMenu and passed
		/// to the health bar when drawing on the menu.
		/// </summary>
		public GameObject AlphaForHealthBar = new GameObject();

		public int MonsterID;

		public bool SelectedForSwap;

		public bool BondingSlotSelectedForSwap; 

		//this is for when we call the function on an openslot!!! 
		public static GameObject QuestionMark;

		/// <summary>
		/// Each construction replaces the static QuestionMark with a new object, so all instances
		/// share whichever one was made last.
		/// </summary>
		public Hero_PetMonsterController()//this is here purely to set up an empty Monster
		{
			BondingSlotSelectedForSwap = false;
			SelectedForSwap = false;
			QuestionMark = new GameObject();
			QuestionMark.DrawRect = new Rectangle(182, 103,27, 27);
			QuestionMark.DrawtoRectangle = true;
			QuestionMark.SetDrawOriginToCentre();

			Random rnd = new Random();

			petmonster = new Monster(rnd, 0,0, true, 0);
			petmonster.SetMonsterData(0, rnd);
			MonsterStillIsDefault = true;
			// MonsterID still has its default 0 here, so the template index is 0; MonsterID
			// becomes -1 only at the end.
			petmonster.TemplateCharacterArrayIndexID = MonsterID;

			petmonster.battledata.ActiveDiceList = new DiceType[4];
			for (int i =0; i <petmonster.battledata.ActiveDiceList.Length; i ++)
			{
				petmonster.battledata.ActiveDiceList[i] = DiceType.None;
			}

			// -1 marks the slot as empty for DrawForMonsterParty.
			MonsterID = - 1;
		}

//this only runs during the sim when a player HAS no Pet Monster in his slot at the start of the game sp we have to initialise everything
		public void SetUpNewBondedPetMonster(int Monster_ID)
		{

			// Monster_ID must be a valid index into MonsterData.monstersdataobjects, since every
			// template read below uses it.
			petmonster = new Monster(Game1.Rnd, 0,Monster_ID, false, 0);
			MonsterID = Monster_ID;

			MaxHealth =  MonsterData.monstersdataobjects[MonsterID].StartingHealth;

			petmonster.battledata.Health =  MonsterData.monstersdataobjects[MonsterID].StartingHealth;
			petmonster.battledata.MaxHealth =  MonsterData.monstersdataobjects[MonsterID].StartingHealth;

			petmonster.battledata.ElementType =  MonsterData.monstersdataobjects[MonsterID].element;

			petmonster.TemplateCharacterArrayIndexID = Monster_ID;

			petmonster.Dead = true;
		
			petmonster.battledata.NewXPEarnedThisRound = 0;
			petmonster.battledata.CurrentXPProgressInToThisLevel = 0;
			petmonster.battledata.NumberOfDiceLockedToCharacter =  MonsterData.monstersdataobjects[MonsterID].LockedDice;
			petmonster.battledata.CaptureDice = 2;

		     petmonster.battledata.NumberOfUnlockedDice = 0;
			petmonster.battledata.CurrentXPLevel = 0;
			// Built from the starting health; SetMonstersUpAfterDataLoad later sets its full value
			// to MaxHealth and fills it.
			petmonster.battledata.characterhealthbar = new CharacterHealthBar(petmonster.battledata.Health);
		

			petmonster.battledata.ActiveDiceList = new DiceType[4];
			petmonster.TemplateCharacterArrayIndexID = Monster_ID;

			// All four slots start Locked, then the first NumberOfDiceLockedToCharacter template
			// dice overwrite them; e.g. LockedDice 2 with three template dice gives two template
			// dice followed by two Locked slots.
			for (int i =0; i <4; i ++)
			{
				petmonster.battledata.ActiveDiceList[i] = DiceType.Locked;
			}
			for (int i =0; i < MonsterData.monstersdataobjects[MonsterID].ActiveDiceList.Length; i ++)
			{
				if (i < petmonster.battledata.NumberOfDiceLockedToCharacter)
					petmonster.battledata.ActiveDiceList[i] = MonsterData.monstersdataobjects[MonsterID].ActiveDiceList[i];
			}
			petmonster.battledata.MonsterGrowthScale = 1f;

		
			// SetMonstersUpAfterDataLoad builds a backup list of NumberOfDice entries but ends by
			// calling SetDiceList again, so the final AvalableBackUpDiceTypesList is the
			// template's whole UnlockableDiceList.
			SetDiceList();
			SetMonstersUpAfterDataLoad();
		}

		/// <summary>
		/// Copies every entry into a new array, so changes to the monster's list don't reach the
		/// template.
		/// </summary>
		private void SetDiceList()
		{
			petmonster.battledata.AvalableBackUpDiceTypesList = new DiceType [ MonsterData.monstersdataobjects[MonsterID].UnlockableDiceList.Length]; 
			for (int i =0; i <  MonsterData.monstersdataobjects[MonsterID].UnlockableDiceList.Length; i ++)
			{	
				petmonster.battledata.AvalableBackUpDiceTypesList[i] = MonsterData.monstersdataobjects[MonsterID].UnlockableDiceList[i];
			}
		}



		public void SaveStreamForServer(System.IO.BinaryWriter writer)
		{
			// Write order must match the read order in LoadServer.
			writer.Write(MonsterID);
			writer.Write(MaxHealth);
			petmonster.SaveStreamForServer(writer);
		}

		public void LoadServer(System.IO.BinaryReader reader)
		{
			// Reads in the order SaveStreamForServer writes: MonsterID, MaxHealth, then the
			// monster's own data.
			BasicFunctions.Read(reader, ref MonsterID);
			BasicFunctions.Read(reader, ref MaxHealth);
			petmonster.LoadServer(reader);
		}

		public void SetMonstersUpAfterDataLoad()
		{
			// NumberOfDice must not exceed the template's UnlockableDiceList length, or the copy
			// below indexes past its end.
			petmonster.battledata.AvalableBackUpDiceTypesList = new DiceType [petmonster.battledata.NumberOfDice]; 
			for (int i =0; i < petmonster.battledata.NumberOfDice; i ++)
			{	
				petmonster.battledata.AvalableBackUpDiceTypesList[i] = MonsterData.monstersdataobjects[MonsterID].UnlockableDiceList[i];
			}

			petmonster.DrawRect = MonsterData.monstersdataobjects[MonsterID].DrawRectangle;
			petmonster.FlightHeight = MonsterData.monstersdataobjects[MonsterID].MonsterFlightHeight;
			petmonster.HeadHeight = MonsterData.monstersdataobjects[MonsterID].DrawRectangle.Height;
			petmonster.Flying = MonsterData.monstersdataobjects[MonsterID].Flying;
			petmonster.CharacterName = MonsterData.monstersdataobjects[MonsterID].Name;
			petmonster.battledata.NumberOfDiceLockedToCharacter = MonsterData.monstersdataobjects[MonsterID].LockedDice;
			petmonster.TemplateCharacterArrayIndexID = MonsterID;
	
			// Either branch leaves the monster at full health: with MaxHealth 0 and a template
			// StartingHealth of 30, Health and MaxHealth both become 30; with MaxHealth 45, Health
			// becomes 45.
			if (MaxHealth == 0)//we have to enure if you load an old save and the max health isnt in it, then this stupid clowun doesnt die on you in the middle of battle for no reason
			{
				petmonster.battledata.Health = MonsterData.monstersdataobjects[MonsterID].StartingHealth;
				MaxHealth = petmonster.battledata.Health;
			}
			else
				petmonster.battledata.Health = MaxHealth;

			petmonster.battledata.AttackOrigin = MonsterData.monstersdataobjects[MonsterID].AttackOrigin;
			petmonster.battledata.ElementType = MonsterData.monstersdataobjects[MonsterID].element;

			petmonster.battledata.WeakPoint = MonsterData.monstersdataobjects[MonsterID].WeakpointPrimary;

			petmonster.battledata.MaxHealth = MaxHealth;
			petmonster.battledata.characterhealthbar.FullHealthValue = MaxHealth;
			petmonster.battledata.characterhealthbar.SetHealthBarToFull();

			petmonster.UpdateBattleData();
			SetDiceList();
		}
			
		public void SpawnPetMonster()
		{
			// At zero or negative health the call does nothing.
			if (petmonster.battledata.Health > 0 )
				petmonster.PokeSpawn(true);
		}

		public void UpdatePetMonster()
		{
		}

		public void DrawPetMonster()
		{

		}

		public void SetAlphaFormenuHealthBar(bool TurnOn)
		{
			if (TurnOn)
				AlphaForHealthBar.SetAlpha(false, 0.2f, 0, 1f);
			else
				AlphaForHealthBar.SetAlpha(true, 0.1f, 0, 0);
		}

		public void UpdatePetMonsterForMenu(float DeltaTime)
		{
			AlphaForHealthBar.UpdateColours(DeltaTime);
			GenericUpdatestuff(  DeltaTime);
		}

		public void UpdatePetMonsterDuriangGame(float DeltaTime)	
		{
			petmonster.GenericSmartObjectUpdate(DeltaTime);
			petmonster.UpdateFlightSin(DeltaTime);
		}

		void GenericUpdatestuff(float DeltaTime)
		{
			petmonster.battledata.characterhealthbar.UpdateHealthBar(DeltaTime);
		}
			

		public void DrawForMonsterParty(Vector2 loc, GameObject MiniDiceFrame,SpriteBatch pointspritebatch,
			Texture2D SpriteSheet, Vector2 ScrollerOffsetForTransitions, float ScaleMultiplier, float MiniDiceFrame_ScaleModifierForMonsters,
			SpriteFont GameFont, Vector2 Offset, bool AddHealthScreen, bool DrawWithHealthBar, bool SlotHasNoMonster_ForceQuestionMark, Texture2D HUDSheet)
		{
		    // A real MonsterID draws the monster unless the caller forces the placeholder;
		    // otherwise the static QuestionMark is drawn at the same spot.
		    if (MonsterID != -1 && !SlotHasNoMonster_ForceQuestionMark)
			{
				petmonster.SetDrawOriginToCentre();
			
				// Fits the monster to the dice frame: frame height over monster sprite height,
				// times the modifier, frame scale, ScaleMultiplier and screen ratio Y, e.g. a
				// 32-high frame and 16-high monster with other factors 1 gives 2. The question
				// mark uses the same ratio against its 27-pixel height without the screen ratio.
				petmonster.Draw(pointspritebatch, SpriteSheet, loc + ScrollerOffsetForTransitions,
					Game1.ScreenRationReductionMultiplier.Y * ScaleMultiplier * ((float)MiniDiceFrame.DrawRect.Height / (float)petmonster.DrawRect.Height * MiniDiceFrame_ScaleModifierForMonsters*MiniDiceFrame.scale), 0, true);
				if (DrawWithHealthBar)
					DrawPetMonsterHealthBarOnMenu(Offset, pointspritebatch, SpriteSheet,GameFont, false, HUDSheet);
			}
			else
				QuestionMark.Draw(pointspritebatch, SpriteSheet, loc  + ScrollerOffsetForTransitions, ScaleMultiplier * ((float)MiniDiceFrame.DrawRect.Height / (float)QuestionMark.DrawRect.Height * MiniDiceFrame_ScaleModifierForMonsters*MiniDiceFrame.scale), 0, true, QuestionMark.DrawRect, 0.6f, Color.White); 
		}

		public void DrawPetMonsterHealthBarOnMenu(Vector2 Offset, SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, bool AddHealthScreen, Texture2D HUDSheet )
		{
			float Scale = 1f;
			if (AddHealthScreen)
				Scale = 2.5f;
			// Scale is 2.5 only with AddHealthScreen; X is -0.53 of the reference width plus
			// Offset, e.g. -530 for a width of 1000, and Y is 193 plus Offset.
			Vector2 Location =new Vector2(Game1.ReferenceScreenRes.X * -0.53f,193) + Offset;
			petmonster.battledata.characterhealthbar.DrawHealthBar(ref Location, pointspritebatch, 
				SpriteSheet, GameFont, false, true, Scale, AddHealthScreen, 120,150,AlphaForHealthBar.fAlpha,
				petmonster.battledata.ElementType, HUDSheet, petmonster.battledata.capturemessage.bActive);
		}


		}

}
