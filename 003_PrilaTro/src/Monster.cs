using System;
using System.IO;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// A monster, an enemy or a hero's pet, made from its entry in MonsterData. Flying monsters
    /// bob on two sine waves; a falling monster drops to its target and lands.
    /// </summary>
    public class Monster : SmartObject
    {
        /// <summary>
        /// Whether monsters show their health bars over their heads (off while the phoenix-up
        /// offer or the freedom room is up).
        /// </summary>
        public static bool DrawHealthBarsForMonsters;

        public bool Flying;
        public bool Falling;
        public bool MonsterSelected;
        public int Rank_WorstZero_S5;

        public float FlightSinValueX;
        public float FlightSinValueY;
        public float FlightSinMultiplierX;
        public float FlightSinMultiplierY;
        float FlightSinTimer;

        /// <summary>
        /// The scale a monster that pops in grows to.
        /// </summary>
        LerpHandler_Float PokeSpawnScale;

        /// <summary>
        /// An EmptySlot monster is left blank for its caller to fill; any other is set up as
        /// monster Monster_ID at level Level, with that level's health, and rank Rank.
        /// </summary>
        public Monster(Random rnd, int Level, int Monster_ID, bool EmptySlot, int Rank)
        {
            battledata.itemsheld = new ItemsHeldByCharacter();
            Rank_WorstZero_S5 = Rank;
            if (!EmptySlot)
            {
                SetMonsterData(Monster_ID, rnd);
                battledata.CurrentXPLevel = Level;
                battledata.SetStartingHealth(BattleData.GetMonsterHPFromMonsterIDAndLevel(Monster_ID, Level));
                battledata.characterhealthbar = new CharacterHealthBar(battledata.MaxHealth);
            }
        }

        /// <summary>
        /// Takes on monster ID from the monster data: its look, name, health, element, dice and
        /// the spots it attacks from and is hit on. Wild monsters come in a random secondary
        /// colour.
        /// </summary>
        public void SetMonsterData(int ID, Random rnd)
        {
            MonsterDataObject data = MonsterData.monstersdataobjects[ID];
            TemplateCharacterArrayIndexID = ID;
            CharacterName = data.Name;
            Boss = data.IsBoss;

            SetUpAnimation(data.DrawRectangle, 2, true, 0.15f, 0.25f, rnd);
            CharacterWidth = data.DrawRectangle.Width;
            HeadHeight = data.DrawRectangle.Height;
            Flying = data.Flying;

            battledata.HPBonusForLevelUp = data.HPBonusForLevelUp;
            battledata.SetStartingHealth(data.StartingHealth);
            battledata.characterhealthbar = new CharacterHealthBar(data.StartingHealth);
            battledata.ElementType = data.element;
            battledata.AttackOrigin = data.AttackOrigin;
            battledata.WeakPoint = data.WeakpointPrimary;
            battledata.NumberOfDiceLockedToCharacter = data.LockedDice;
            battledata.SetDiceList(data.ActiveDiceList);
            battledata.AvalableBackUpDiceTypesList = (DiceType[])data.UnlockableDiceList.Clone();
            battledata.SecondaryColour = new Vector3(rnd.Next(0, 101) * 0.01f, rnd.Next(0, 101) * 0.01f, rnd.Next(0, 101) * 0.01f);

            SetFlightAndOrigin();
            UpdateBattleData();
        }

        /// <summary>
        /// Brings the battle values that follow from the monster's data and dice up to date.
        /// </summary>
        public void UpdateBattleData()
        {
            battledata.HPBonusForLevelUp = MonsterData.monstersdataobjects[TemplateCharacterArrayIndexID].HPBonusForLevelUp;
            battledata.SetBooleansUpForDiceList();
        }

        /// <summary>
        /// Stands the monster on its feet and gives a flyer its height and its own bob.
        /// </summary>
        public void SetFlightAndOrigin()
        {
            DrawOrigin = new Vector2(DrawRect.Width * 0.5f, DrawRect.Height);
            if (Flying)
            {
                FlightHeight = MonsterData.monstersdataobjects[TemplateCharacterArrayIndexID].MonsterFlightHeight;
                FlightSinMultiplierX = GlobalInstances.RandomObject.Next(0, 50) * 0.01f;
                FlightSinMultiplierY = GlobalInstances.RandomObject.Next(50, 100) * 0.01f;
                FlightSinTimer = GlobalInstances.RandomObject.Next(0, 628) * 0.01f;
            }
            else
            {
                FlightHeight = 0;
                FlightSinMultiplierX = 0f;
                FlightSinMultiplierY = 0f;
            }
        }

        public void UpdateFlightSin(float DeltaTime)
        {
            if (Flying)
            {
                FlightSinTimer += DeltaTime;
                FlightSinValueX = (float)Math.Sin(FlightSinTimer * 1.3f);
                FlightSinValueY = (float)Math.Sin(FlightSinTimer * 2.6f);
            }
            if (PokeSpawnScale != null)
            {
                PokeSpawnScale.UpdateLerpHandler(DeltaTime);
                scale = PokeSpawnScale.Value;
                if (PokeSpawnScale.Value == PokeSpawnScale.TargetValue)
                {
                    PokeSpawnScale = null;
                }
            }
        }

        /// <summary>
        /// Brings the monster into the battle alive; with PopIn (and pop-ins on) it grows from
        /// nothing to its size.
        /// </summary>
        public void PokeSpawn(bool PopIn)
        {
            Dead = false;
            battledata.Dead = false;
            SetAlpha(false, 0f, 1f, 1f);
            if (PopIn && PokeSpawningActive)
            {
                PokeSpawnScale = new LerpHandler_Float();
                PokeSpawnScale.SetLerp(true, scale, 0f, 0.3f);
                scale = 0f;
            }
        }

        /// <summary>
        /// A falling monster has landed once it reaches its target.
        /// </summary>
        public override void UpdateCharacterPosition(float DeltaTime)
        {
            base.UpdateCharacterPosition(DeltaTime);
            if (Falling && vLocation == TargetWorldPosition)
            {
                Falling = false;
            }
        }

        protected override Vector2 GetDrawOffset()
        {
            return new Vector2(FlightSinValueX * FlightSinMultiplierX, FlightSinValueY * FlightSinMultiplierY) * 10f;
        }

        protected override bool ShowsHealthBar()
        {
            return DrawHealthBarsForMonsters;
        }

        /// <summary>
        /// The monster as a PVP opponent downloads it: which monster, its rank and growth, then its
        /// battle data. LoadServer reads it back in the same order.
        /// </summary>
        public void SaveStreamForServer(BinaryWriter writer)
        {
            writer.Write(TemplateCharacterArrayIndexID);
            writer.Write(Rank_WorstZero_S5);
            writer.Write((double)battledata.MonsterGrowthScale);
            battledata.SaveStreamForServer(writer);
        }

        public void LoadServer(BinaryReader reader)
        {
            int ID = reader.ReadInt32();
            Rank_WorstZero_S5 = reader.ReadInt32();
            float GrowthScale = (float)reader.ReadDouble();
            SetMonsterData(ID, GlobalInstances.RandomObject);
            battledata.MonsterGrowthScale = GrowthScale;
            battledata.LoadServer(reader);
            battledata.characterhealthbar = new CharacterHealthBar(battledata.MaxHealth);
            UpdateBattleData();
        }
    }
}
