/*
 * Holds one character's battle state: dice slots, health, XP, turn order, poison and capture
 * values. It also has helpers that level up, rebuild the active dice list, save and load a subset
 * of fields for a server, and bias dice rolls away from ones. Each of the 15 sDiceStatus entries
 * pairs with the back-up dice type at the same index and may point to a slot in ActiveDiceList.
 * ActiveDiceList must be set (for example by SetDiceList) before it is rebuilt, scanned or saved.
 * characterhealthbar and itemsheld are not created here and must be assigned before LevelUp or
 * IncreaseHealth.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.PVP_UpgradeTree;

namespace PrilaTro
{
    /// <summary>
    /// State of one dice slot. SlotAssignedTo is an index into BattleData.ActiveDiceList.
    /// </summary>
    [Serializable]
    public class DiceStatusObject
    {
        public DiceStatus dicestatus;
        public int SlotAssignedTo; // -1 = no slot
        public int DiceLevel;
        public int DiceXP_ThisLevel;
    }
    [Serializable]
    public class BattleData
    {/// <summary>
        /// The healthbar is now part of the character as this is much easier_ 
        /// </summary>
        public float HPBonusForLevelUp;
        /// <summary>
        /// Always 15 entries after construction, all starting Locked and unassigned.
        /// </summary>
        public DiceStatusObject[] sDiceStatus;
        public CharacterHealthBar characterhealthbar;
        /// <summary>
        /// Read by index in parallel with sDiceStatus: status i assigns the type at index i of this
        /// list.
        /// </summary>
        public DiceType[] AvalableBackUpDiceTypesList;
        public Vector3 SecondaryColour;
        public int NewXPEarnedThisRound;
        public bool ReviveRejected_NowPermanentlyDead;

        public bool RolledAOneWithFirstDice;
        public int OnesRolledForThisRoundWithoutOverride;
        public int NonOnesRolled;

        public CharacterPoisonStatus poisonstatus;

        /// <summary>
        /// Starts at 2 in the constructor.
        /// </summary>
        public int CaptureDice;
        public CaptureMessage capturemessage;

        public int CurrentXPLevel;
        public int LevelUpBy;
        public int CurrentXPProgressInToThisLevel;
        public int Health;
        /// <summary>
        /// Recomputed by ResetLevelUpStatsAtGameStart as the assigned slots plus
        /// NumberOfDiceLockedToCharacter.
        /// </summary>
        public int NumberOfDice;
        public int MaxHealth;
        public int TargetAttackPoints;
        
        public int TurnRate;
        public int CurrentTurnPosition;
        bool TakenTurn;
        public int OverrideRandomTurn; // done when character is hit, creates override that messes up speed.
        public int PercentChanceOfDouble;
        public int PercentChanceOfQuadruple;
        public int PercentChanceOfTriple;
        public int TotalDiceSpawnedThisTurn;
        public DiceType[] ActiveDiceList;
        public bool Dying;
        public bool Dead;
        public int CurrentPoisonValue;
        public int TurnsUntilPoisonResets;
        public XPBar xpbar = new XPBar(); // Auto Created for player cahracters
        public int[] AssignedItemIndexes;
        public bool HasHealthDice;
        public bool HasPosionDice;
        public bool HasTakenTurn;
        public bool IsTakingTurnNow;
        public bool HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player;
        /// <summary>
        /// The first this many ActiveDiceList entries are left untouched when the list is rebuilt,
        /// and they count toward NumberOfDice.
        /// </summary>
        public int NumberOfDiceLockedToCharacter;
        public Element_Or_AttackType ElementType;
        public Vector2 WeakPoint;
        public Vector2 AttackOrigin;
        public ItemsHeldByCharacter itemsheld;
        public int NumberOfUnlockedDice; // Added in for super monster growth

        public bool JustLevelledUp; // In case the player does management before leaving the results screen. Needed to give bonus health on monster catcher
        public int NewLevelHealthBonus_forAllLevelsJustObtained;
        public int NewHPEarnedThisRound;

        public float MonsterGrowthScale;
        public int TempPowerStat_DamageDiceRolledThatCanRollAOneForThisCharactersTurn;
        public int TempPowerStat_RawAttackPoints;

        public int SpecialMonsterLevel;

        public BattleData()
        {
            this.SpecialMonsterLevel = 0;
            this.poisonstatus = new CharacterPoisonStatus();
            this.poisonstatus.SetUpCharacterPoisonStatus(0);
            this.MonsterGrowthScale = 1;
            this.CaptureDice = 2;
            this.capturemessage = new PrilaTro.CaptureMessage();
            // The value (-1,-1,-1) is the starting value, since real colours from
            // ConvertXNAColourToVector3 lie between 0 and 1.
            this.SecondaryColour = new Vector3(-1, -1, -1);
            this.sDiceStatus = new DiceStatusObject[15];
            for (int i = 0; i < this.sDiceStatus.Length; i++)
            {
                this.sDiceStatus[i] = new DiceStatusObject();
                this.sDiceStatus[i].dicestatus = DiceStatus.Locked;
                this.sDiceStatus[i].SlotAssignedTo = -1; // -1 = no slot
            }
            this.AssignedItemIndexes = new int[4];
        }
        public void ResetLevelUpStatsAtGameStart()
        {
            this.ReviveRejected_NowPermanentlyDead = false;
            this.JustLevelledUp = false;
            this.NewXPEarnedThisRound = 0;
            this.NewLevelHealthBonus_forAllLevelsJustObtained = 0;
            this.NewHPEarnedThisRound = 0;
            this.RolledAOneWithFirstDice = false;
            this.OnesRolledForThisRoundWithoutOverride = 0;
            this.NonOnesRolled = 0;
            this.poisonstatus.SetUpCharacterPoisonStatus(0);
            this.NumberOfDice = 0;
            // For example, 3 statuses with a slot plus 1 locked die gives NumberOfDice = 4.
            for (int j = 0; j < this.sDiceStatus.Length; j++)
            {
                if (sDiceStatus[j].SlotAssignedTo >= 0)
                {
                    this.NumberOfDice++;
                }
            }
            this.NumberOfDice += this.NumberOfDiceLockedToCharacter;

        }
        public void LevelUp()
        {
            Game1.PlaySpecificSoundEffect(SoundEffectType.LevelUp);
            this.JustLevelledUp = true;
            ResultsScreenController.SomethingLevelledUp = true;
            // The bonus is computed from CurrentXPLevel as it stands when called. It raises
            // MaxHealth and the round tallies but leaves current Health unchanged.
            int Incease = XPIncrease.LevelUpHealthBonus(this.CurrentXPLevel, this.HPBonusForLevelUp,this.itemsheld);
            this.NewHPEarnedThisRound += Incease;
            this.MaxHealth += Incease;
            this.characterhealthbar.FullHealthValue = this.MaxHealth;
            this.NewLevelHealthBonus_forAllLevelsJustObtained += Incease;
        }
        /// <summary>
        /// Recomputes the expected maximum HP: the starting health plus the level-up bonus for each
        /// level from 1 to CurrentXPLevel. At level 3, for example, it adds the bonuses for levels
        /// 1, 2 and 3. For a hero, the last herodataarray entry matching herotype is used, and a
        /// hero with no match starts from 0. For a monster, MonsterIndex is used and herotype is
        /// ignored.
        /// </summary>
        public int VerifyHP_T_XP(HeroType herotype, bool IsHero, int MonsterIndex)
        {
            int Result = 0;
            for (int i = 0; i < this.CurrentXPLevel; i++)
            {
                int IncreaseValue = XPIncrease.LevelUpHealthBonus(i + 1, this.HPBonusForLevelUp, this.itemsheld);
                Result += IncreaseValue;
            }
            int StartingHealth = 0;
            if (IsHero)
            {
                for (int i = 0; i < HeroData.herodataarray.Length; i++)
                {
                    if (herotype == HeroData.herodataarray[i].Herotype)
                    {
                        StartingHealth = HeroData.herodataarray[i].startinghealth;
                    }
                }
            }
            else
            {
                StartingHealth = MonsterData.monstersdataobjects[MonsterIndex].StartingHealth;
            }
            Result += StartingHealth;
            return Result;
        }

        /// <summary>
        /// Uses the same sum as VerifyHP_T_XP, but with the monster's own HP bonus rate and no held
        /// items.
        /// </summary>
        internal static int GetMonsterHPFromMonsterIDAndLevel(int MonsterID, int MonsterLevel)
        {
            float HPB = MonsterData.monstersdataobjects[MonsterID].HPBonusForLevelUp;
            int Result = 0;
            for (int i = 0; i < MonsterLevel; i++)
            {
                int IncreaseValue = XPIncrease.LevelUpHealthBonus(i + 1, HPB, null);
                Result += IncreaseValue;
            }
            Result +=  MonsterData.monstersdataobjects[MonsterID].StartingHealth;
            return Result;
        }

        /// <summary>
        /// Writes a fixed order: colour, six ints, element, dice count, then each dice type as an
        /// int. LoadServer must read the same order. Fields not written here keep their existing
        /// values on load.
        /// </summary>
        public void SaveStreamForServer(System.IO.BinaryWriter writer)
        {
            BasicFunctions.Write(writer, this.SecondaryColour);
            writer.Write(this.CurrentXPLevel);
            writer.Write(this.CurrentXPProgressInToThisLevel);
            writer.Write(this.Health);
            writer.Write(this.MaxHealth);
            writer.Write(this.TargetAttackPoints);
            writer.Write(this.TurnRate);
            writer.Write(this.NumberOfUnlockedDice);
            writer.Write(((int)this.ElementType));
            writer.Write(this.ActiveDiceList.Length);
            for (int i = 0; i < this.ActiveDiceList.Length; i++)
            {
                writer.Write((int)this.ActiveDiceList[i]);
            }
        }
        public void LoadServer(System.IO.BinaryReader reader)
        {
            BasicFunctions.Read(reader, ref SecondaryColour);
            BasicFunctions.Read(reader, ref CurrentXPLevel);
            BasicFunctions.Read(reader, ref CurrentXPProgressInToThisLevel);
            BasicFunctions.Read(reader, ref Health);
            BasicFunctions.Read(reader, ref MaxHealth);
            BasicFunctions.Read(reader, ref TargetAttackPoints);
            BasicFunctions.Read(reader, ref TurnRate);
            BasicFunctions.Read(reader, ref NumberOfUnlockedDice);
            this.ElementType = (Element_Or_AttackType)reader.ReadInt32();
            // The length prefix written by SaveStreamForServer sizes the new list, replacing the
            // old array.
            this.ActiveDiceList = new DiceType[reader.ReadInt32()];
            for (int i = 0; i < this.ActiveDiceList.Length; i++)
            {
                this.ActiveDiceList[i] = (DiceType)reader.ReadInt32();
            }
        }

        /// <summary>
        /// First, every slot at or past the locked-dice count that is not Locked is cleared to
        /// EmptySlot. Then each status with a slot copies its back-up type into that slot. For
        /// example, with 1 locked die and sDiceStatus[4].SlotAssignedTo = 2, entry 2 becomes
        /// AvalableBackUpDiceTypesList[4]. Assigned slots must be smaller than the ActiveDiceList
        /// length.
        /// </summary>
        public void SetActiveDiceList_FourTypes_FromDiceStatus()
        {
            for (int i = 0; i < this.ActiveDiceList.Length; i++)
            {
                if (i >= this.NumberOfDiceLockedToCharacter && this.ActiveDiceList[i] != DiceType.Locked)
                {
                    this.ActiveDiceList[i] = DiceType.EmptySlot;
                }
            }
            for (int i = 0; i < this.sDiceStatus.Length; i++)
            {
                if (this.sDiceStatus[i].SlotAssignedTo > -1)
                {
                    this.ActiveDiceList[this.sDiceStatus[i].SlotAssignedTo] = this.AvalableBackUpDiceTypesList[i];
                }
            }
        }


        public void SetStartingHealth(int H)
        {
            this.Health = H;
            this.MaxHealth = H;
        }
        public void AddPoisonDamage( int ValueOfPoison)
        {
            this.CurrentPoisonValue += ValueOfPoison;
        }



        /// <summary>
        /// Copies element by element, so later changes to the caller's array do not affect
        /// ActiveDiceList.
        /// </summary>
        public  void SetDiceList(DiceType[] dicelist)
        {
            this.ActiveDiceList = new DiceType[dicelist.Length];
            for (int i = 0; i < dicelist.Length; i++)
            {
                this.ActiveDiceList[i] = dicelist[i];
            }
        }
        /// <summary>
        /// Marks the first NumberOfUnlockedDice statuses as built, except Frozen or Smashed ones.
        /// The count must not exceed 15.
        /// </summary>
        public void VerifyDice()
        {
            for (int i = 0; i < this.NumberOfUnlockedDice; i++)
            {
                
                if (sDiceStatus[i].dicestatus != DiceStatus.Frozen && sDiceStatus[i].dicestatus != DiceStatus.Smashed)
                {
                    sDiceStatus[i].dicestatus = DiceStatus.Unlocked_And_Built;
                }

            }
        }

        /// <summary>
        /// Health is capped at MaxHealth, and the bar colours are refreshed only when that cap is
        /// hit. AddHealth receives the resulting total, not the amount added.
        /// </summary>
        public void IncreaseHealth(int ExtraHealth)
        {
            this.Health += ExtraHealth;
            if (this.Health > this.MaxHealth)
            {
                this.Health = this.MaxHealth;
                this.characterhealthbar.SetBarColours(this.Health, false);
            }
            if (this.capturemessage.bActive)
            {
                this.capturemessage.GotHealthBonus(this.Health);
            }
            this.characterhealthbar.AddHealth(this.Health);
        }

        public void SetBooleansUpForDiceList()
        {
            HasHealthDice = false;
            HasPosionDice = false;
            for (int i = 0; i < ActiveDiceList.Length; i++)
            {
                // Poison is tested first, so a type that counts as both poison and health only
                // sets HasPosionDice.
                if (Dice.IsThisAPoisonDice(ActiveDiceList[i]))
                {
                    HasPosionDice = true;
                }
                else if (Dice.IsThisAHealthDice(ActiveDiceList[i]))
                {
                    HasHealthDice = true;
                }
            }
        }

        /// <summary>
        /// Only Low is ever changed, from 1 to 2, which removes rolling a one; High stays 6. Only
        /// player characters get any adjustment.
        /// </summary>
        public void GetDiceValues(out int Low, out int High, Random Rnd, bool playerCharacter, 
                            bool PlayerTakingTurn, int CurrentAttackvalue_JustDic, Game1 Game1Instance)
        {
            CurrentAttackvalue_JustDic = AttackPowerCalculator.ActivePoisonPoints + AttackPowerCalculator.ActiveAttackPoints;
            Low = 1; High = 6;
            // ADJUSTMENT TO DICE NUMBERS
            if (playerCharacter)
            {
                // On the first dice of a turn, level 0 always gets Low = 2, and room 0 on other
                // levels gets it with an 80 percent chance (draws 0 to 7 of 0 to 9). Elsewhere the
                // chance is 40 percent.
                if (Game1.ActiveLevel == 0 || Game1.CurrentRoom == 0)
                {
                    if (this.TotalDiceSpawnedThisTurn == 0)
                    {
                        int NMR = Rnd.Next(0, 10);
                        if (NMR < 8)
                        {
                            Low = 2;
                        }
                        if (Game1.ActiveLevel == 0)
                        {
                            Low = 2;
                        }
                    }
                }
                else
                {

                    if (this.TotalDiceSpawnedThisTurn == 0)
                    {
                        int NMR = Rnd.Next(0, 10);
                        if (NMR < 4)
                        {
                            Low = 2;
                        }
                    }
                }
                if (PlayerTakingTurn || Game1.PVP_Active)
                {
                    // A final value of 0 means a rolled one is prevented. Each later assignment
                    // replaces the earlier one, so the dice-value bands below decide it whenever
                    // that value is under 25.
                    int OverrideChanceFailureThisTime = 1;
                    if (Player.CompletedLevelsPerArea[0] < 3)
                    {
                        OverrideChanceFailureThisTime = Rnd.Next(0, 4);

                    }
                    else if (Game1.ActiveLevel < 4)
                    {
                        OverrideChanceFailureThisTime = Rnd.Next(0, 6);

                    }
                    if (Game1.ActiveLevel < 5)
                    {
                        OverrideChanceFailureThisTime = Rnd.Next(0, 8);
                    }
                    CurrentAttackvalue_JustDic = Game1.CurrentDiceThatCanRollAOneValue;
                    if (CurrentAttackvalue_JustDic < 5)
                    {
                        // Draws 0, 1 and 2 all become 0, giving a 3 in 4 chance of protection. The
                        // later bands give 1 in 2, 1 in 3, 1 in 5 and 1 in 10; at 25 or more the
                        // earlier draw stands.
                        OverrideChanceFailureThisTime = Rnd.Next(0, 4);
                        if (OverrideChanceFailureThisTime < 3)
                        {
                            OverrideChanceFailureThisTime = 0;
                        }

                    }
                    else if (CurrentAttackvalue_JustDic < 10)
                    {
                        OverrideChanceFailureThisTime = Rnd.Next(0, 2);
                    }
                    else if (CurrentAttackvalue_JustDic < 15)
                    {
                        OverrideChanceFailureThisTime = Rnd.Next(0, 3);
                    }
                    else if (CurrentAttackvalue_JustDic < 20)
                    {
                        OverrideChanceFailureThisTime = Rnd.Next(0, 5);
                    }
                    else if (CurrentAttackvalue_JustDic < 25)
                    {
                        OverrideChanceFailureThisTime = Rnd.Next(0, 10);

                    }
                    if (Game1.PVP_Active)
                    {
                        // In PvP, a protection result is drawn again, so it survives only half the
                        // time.
                        if (OverrideChanceFailureThisTime == 0)
                        {
                            OverrideChanceFailureThisTime = Game1.Rnd.Next(0, 2);
                        }
                    }
                    // A one rolled earlier on the first dice forces protection whatever the draw,
                    // and the flag is cleared so that forcing happens only once.
                    if (this.RolledAOneWithFirstDice || OverrideChanceFailureThisTime == 0)
                    {
                        if (Low == 1)
                        {
                            Low = 2;
                        }
                        this.RolledAOneWithFirstDice = false;
                    }
                    else
                    {
                        Console.WriteLine("Saved fail Value was: " + OverrideChanceFailureThisTime);
                    }
                    // An upgrade-tree check can also lift Low to 2, independently of the draws
                    // above.
                    if (PVP_UpgradeTree_EventChecker.ExtraReRollAOneCheck(Game1Instance))
                    {
                        if (Low == 1)
                        {
                            Low = 2;
                        }
                    }
                }
            }
        }


    }
}
