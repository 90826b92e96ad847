using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A hero of the player's, made from its entry in HeroData: its look (and costume), its dice,
    /// items and stats, and the pet monsters bonded to it. PetMonsters are its backup slots;
    /// PetMonstersAssignToParty_IndexFromPetMonsters names, for each party slot, the pet that
    /// fights in it (-1 for none). Which slots are open follows the hero's level.
    /// </summary>
    public class Hero : SmartObject
    {
        /// <summary>
        /// Whether the hero's health bar shows (off while the phoenix-up offer is up).
        /// </summary>
        public static bool DrawHudBarForHero;

        public HeroType herotype;
        public byte skin_Appearance;
        public Vector3 TertiaryColour;
        public bool IsUnlocked;
        public bool Selected;

        public Hero_PetMonsterController[] PetMonsters;
        public int[] PetMonstersAssignToParty_IndexFromPetMonsters;
        public int MonsterSlotsUnlocked;
        public int MaximumNumberOfBackUpMonsterSlots;
        public int NumberOfBackUpMonsterSlotsUnlocked;
        public int PremiumMonsterSlotsPurchased;

        public int RiskyTowerProgress;
        public bool HasBattledInRiskyTowerThisGame;
        public int AdventureProgress;
        public int AdventureRewards;
        public int AdventureRewardCurrency;

        /// <summary>
        /// How many times other players may fight this hero in PVP before it rests.
        /// </summary>
        public int CurrentBattleRations;
        /// <summary>
        /// In percent; 100 is a rested hero.
        /// </summary>
        public int StaminaMultiplerForTextDIsplayAndChanceMod = 100;

        public int Stat_DiceRolled;
        public int Stat_EnemiesKilled;
        public int Stat_EnemiesCaptured;
        public int Stat_MultiplayerBattles;
        public int Stat_RollingRoundsCompleted;
        public int Stat_TotalATtackPointsRolled;
        public int Stat_Temp_TotalATtackPointsRolled_ThisRound;

        public Hero(int TemplateArrayIndex)
        {
            SetUpFromTemplate(TemplateArrayIndex);
        }

        /// <summary>
        /// A fresh hero of this template: starting health and dice, empty item slots, no pets.
        /// The first dice slot holds the hero's first starting dice (plain attack if it has none),
        /// the second its second one, and the rest stay locked until the hero's level opens them.
        /// </summary>
        void SetUpFromTemplate(int TemplateArrayIndex)
        {
            HeroDataObject data = HeroData.herodataarray[TemplateArrayIndex];
            TemplateCharacterArrayIndexID = TemplateArrayIndex;
            herotype = data.Herotype;
            CharacterName = data.Heroname;
            CharacterWidth = data.width;
            HeadHeight = data.height;
            scale = Game1.PixelScale;
            TertiaryColour = new Vector3(-1f, -1f, -1f);

            battledata = new BattleData();
            battledata.ElementType = data.element;
            battledata.HPBonusForLevelUp = data.HPBonusForLevelUp;
            battledata.WeakPoint = data.PrimaryWeakPoint;
            battledata.AttackOrigin = data.AttackOrigin;
            battledata.SetStartingHealth(data.startinghealth);
            battledata.characterhealthbar = new CharacterHealthBar(data.startinghealth);
            battledata.itemsheld = new ItemsHeldByCharacter();
            battledata.NumberOfDiceLockedToCharacter = data.LockedDice;
            battledata.AvalableBackUpDiceTypesList = (DiceType[])data.Unlockabledice.Clone();
            battledata.ActiveDiceList = new DiceType[] { DiceType.Attack, DiceType.Locked, DiceType.Locked, DiceType.Locked };
            for (int i = 0; i < data.StartingDice.Length; i++)
            {
                if (data.StartingDice[i] != DiceType.None)
                {
                    battledata.ActiveDiceList[i] = data.StartingDice[i];
                }
            }
            battledata.SetBooleansUpForDiceList();

            MaximumNumberOfBackUpMonsterSlots = data.MaximumNumberOfBackUpMonsterSlots;
            PetMonsters = new Hero_PetMonsterController[MaximumNumberOfBackUpMonsterSlots];
            for (int i = 0; i < PetMonsters.Length; i++)
            {
                PetMonsters[i] = new Hero_PetMonsterController();
            }
            PetMonstersAssignToParty_IndexFromPetMonsters = new int[data.maximimumMonsterSlots];
            for (int i = 0; i < PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                PetMonstersAssignToParty_IndexFromPetMonsters[i] = -1;
            }

            SetDamageRect();
            SetUpUnlocksAfterLoad();
        }

        /// <summary>
        /// The standing frame of a hero's sprite in a costume; each costume's frames sit two rows
        /// (the sprite and its colour layer) below the one before.
        /// </summary>
        public static Rectangle GetHeroRectangle(int TemplateArrayIndex, int Skin)
        {
            Rectangle HeroRect = HeroData.herodataarray[TemplateArrayIndex].DrawRectangle;
            HeroRect.Y += Skin * 2 * (HeroRect.Height + 1);
            return HeroRect;
        }

        /// <summary>
        /// Gives every hero of the player the sprite of the costume it wears.
        /// </summary>
        public static void SetDrawRectanglesFrom(Player localplayer)
        {
            for (int i = 0; i < localplayer.heroes.Length; i++)
            {
                localplayer.heroes[i].SetDamageRect();
            }
        }

        /// <summary>
        /// Takes the sprite of the hero's costume, standing on its feet, and the spots it attacks
        /// from and is hit on.
        /// </summary>
        public void SetDamageRect()
        {
            SetUpAnimation(GetHeroRectangle(TemplateCharacterArrayIndexID, skin_Appearance), 2, false, 0.2f, 0.2f, GlobalInstances.RandomObject);
            DrawOrigin = new Vector2(DrawRect.Width * 0.5f, DrawRect.Height);
            GameAttackBody.ModelAttackOrigin = battledata.AttackOrigin;
            GameAttackBody.ModelTargetStartPoint = battledata.WeakPoint;
        }

        /// <summary>
        /// The values that follow from what a save holds: the health bonus per level of the
        /// hero's kind, full health, and which dice kinds it carries.
        /// </summary>
        public void CalculateStats()
        {
            battledata.HPBonusForLevelUp = HeroData.herodataarray[TemplateCharacterArrayIndexID].HPBonusForLevelUp;
            battledata.Health = battledata.MaxHealth;
            battledata.SetBooleansUpForDiceList();
        }

        /// <summary>
        /// Opens the party and backup slots the hero's level has reached.
        /// </summary>
        public void SetUpUnlocksAfterLoad()
        {
            SetUpPetActiveMonsterCount();

            int Starting = HeroData.herodataarray[TemplateCharacterArrayIndexID].StartingNumberOfBackUpMonsterSLots;
            NumberOfBackUpMonsterSlotsUnlocked = Starting;
            for (int k = Starting + 1; k <= MaximumNumberOfBackUpMonsterSlots; k++)
            {
                if (!LevelReached(GameBalancing_HeroUpgradeUnlocks.GetUpgradeUnlockLevelsForHeroes(this, k, 2)))
                {
                    break;
                }
                NumberOfBackUpMonsterSlotsUnlocked = k;
            }
        }

        /// <summary>
        /// The first party slot is always open; each further one opens at the level the hero's
        /// upgrade table gives it.
        /// </summary>
        public void SetUpPetActiveMonsterCount()
        {
            MonsterSlotsUnlocked = 1;
            for (int k = 1; k < PetMonstersAssignToParty_IndexFromPetMonsters.Length; k++)
            {
                if (!LevelReached(GameBalancing_HeroUpgradeUnlocks.GetUpgradeUnlockLevelsForHeroes(this, k, 1)))
                {
                    break;
                }
                MonsterSlotsUnlocked = k + 1;
            }
        }

        /// <summary>
        /// -1 in the upgrade tables means no level is set for that step.
        /// </summary>
        bool LevelReached(int UnlockLevel)
        {
            return UnlockLevel != -1 && battledata.CurrentXPLevel >= UnlockLevel;
        }

        /// <summary>
        /// Whether every open backup slot (the ones the level opened and the bought ones), other
        /// than those in SkipList, holds a pet.
        /// </summary>
        public bool CheckIfBackUpMonsterSlotsAreFull(int[] SkipList)
        {
            int OpenSlots = Math.Min(PetMonsters.Length, NumberOfBackUpMonsterSlotsUnlocked + PremiumMonsterSlotsPurchased);
            for (int i = 0; i < OpenSlots; i++)
            {
                if (PetMonsters[i].MonsterID == -1 && Array.IndexOf(SkipList, i) == -1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Bonds a monster just caught to the first empty open backup slot, in the colour it was
        /// caught in (taken off the two lists, which run side by side); false when every open slot
        /// is taken.
        /// </summary>
        public bool TryToAddNewMonsterToBackUpMonsters(int MonsterID, List<Vector3> MonstersCapturedSecondaryColours_Temp, List<int> IDForMonstersCaptured_SecondaryColour)
        {
            int OpenSlots = Math.Min(PetMonsters.Length, NumberOfBackUpMonsterSlotsUnlocked + PremiumMonsterSlotsPurchased);
            for (int i = 0; i < OpenSlots; i++)
            {
                if (PetMonsters[i].MonsterID == -1)
                {
                    PetMonsters[i].SetUpNewBondedPetMonster(MonsterID);
                    int ColourIndex = IDForMonstersCaptured_SecondaryColour.IndexOf(MonsterID);
                    if (ColourIndex > -1)
                    {
                        PetMonsters[i].petmonster.battledata.SecondaryColour = MonstersCapturedSecondaryColours_Temp[ColourIndex];
                        MonstersCapturedSecondaryColours_Temp.RemoveAt(ColourIndex);
                        IDForMonstersCaptured_SecondaryColour.RemoveAt(ColourIndex);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills the hero's PVP rations again: all of them, or one fewer for a hero kept back.
        /// </summary>
        public void ResetRations(bool AllRations)
        {
            CurrentBattleRations = AllRations ? GameBalanceStats.MaxRationsPerHero : Math.Max(1, GameBalanceStats.MaxRationsPerHero - 1);
        }

        /// <summary>
        /// The hero as another player's opponent: on the other side, with its party.
        /// </summary>
        public void SetAsOpponent()
        {
            IsOpponnet = true;
            for (int i = 0; i < PetMonsters.Length; i++)
            {
                PetMonsters[i].petmonster.IsOpponnet = true;
            }
        }

        public void UpdateHero(float DeltaTime)
        {
            GenericSmartObjectUpdate(DeltaTime);
        }

        public void UpdateMenuHero(float DeltaTime)
        {
            GenericSmartObjectUpdate(DeltaTime);
        }

        protected override bool ShowsHealthBar()
        {
            return DrawHudBarForHero;
        }

        /// <summary>
        /// The hero standing at Location (its feet), scaled to fit Width by Height.
        /// </summary>
        public void DrawHeroToSpecificHeight(Vector2 Location, float Width, float Height, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet)
        {
            float FitScale = Math.Min(Width / DrawRect.Width, Height / DrawRect.Height);
            Draw(pointspritebatchtoplayer, SpriteSheet, Location, FitScale, 0f, true);
        }

        /// <summary>
        /// The hero as a PVP opponent downloads it: which hero and costume, its colours, battle
        /// data, items, party and pets. LoadServer reads it back in the same order onto any hero.
        /// </summary>
        public void SaveServer(BinaryWriter bmw)
        {
            bmw.Write(TemplateCharacterArrayIndexID);
            bmw.Write(skin_Appearance);
            BasicFunctions.Write(bmw, TertiaryColour);
            battledata.SaveStreamForServer(bmw);
            for (int i = 0; i < battledata.itemsheld.items.Length; i++)
            {
                bmw.Write(battledata.itemsheld.items[i].ItemID);
            }
            BasicFunctions.Write(bmw, PetMonstersAssignToParty_IndexFromPetMonsters);
            for (int i = 0; i < PetMonsters.Length; i++)
            {
                PetMonsters[i].SaveStreamForServer(bmw);
            }
        }

        public void LoadServer(BinaryReader reader)
        {
            SetUpFromTemplate(reader.ReadInt32());
            skin_Appearance = reader.ReadByte();
            BasicFunctions.Read(reader, ref TertiaryColour);
            battledata.LoadServer(reader);
            battledata.characterhealthbar = new CharacterHealthBar(battledata.MaxHealth);
            for (int i = 0; i < battledata.itemsheld.items.Length; i++)
            {
                battledata.itemsheld.items[i].ItemID = reader.ReadInt32();
                battledata.itemsheld.items[i].SetUpItem();
            }
            BasicFunctions.Read(reader, ref PetMonstersAssignToParty_IndexFromPetMonsters);
            for (int i = 0; i < PetMonsters.Length; i++)
            {
                PetMonsters[i].LoadServer(reader);
            }
            SetDamageRect();
            SetUpUnlocksAfterLoad();
        }
    }
}
