// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Hero : SmartObject
    {
        public Hero(int p0) { }
        public int AdventureProgress;
        public int AdventureRewardCurrency;
        public int AdventureRewards;
        public void CalculateStats() { }
        public bool CharacterIsWaitingForRevivalFromPoisonMessage;
        public int CharacterWidth;
        public bool CheckIfBackUpMonsterSlotsAreFull(int[] p0) { return default; }
        public int CurrentBattleRations;
        public void DrawHeroToSpecificHeight(Vector2 p0, float p1, float p2, SpriteBatch p3, Texture2D p4) { }
        public static bool DrawHudBarForHero;
        public static Rectangle GetHeroRectangle(int p0, int p1) { return default; }
        public bool HasBattledInRiskyTowerThisGame;
        public bool IsUnlocked;
        public void LoadServer(BinaryReader p0) { }
        public int MaximumNumberOfBackUpMonsterSlots;
        public int MonsterSlotsUnlocked;
        public int NumberOfBackUpMonsterSlotsUnlocked;
        public Hero_PetMonsterController[] PetMonsters;
        public int[] PetMonstersAssignToParty_IndexFromPetMonsters;
        public int PremiumMonsterSlotsPurchased;
        public void ResetRations(bool p0) { }
        public int RiskyTowerProgress;
        public void SaveServer(BinaryWriter p0) { }
        public bool Selected;
        public void SetAsOpponent() { }
        public void SetDamageRect() { }
        public static void SetDrawRectanglesFrom(Player p0) { }
        public void SetUpPetActiveMonsterCount() { }
        public void SetUpUnlocksAfterLoad() { }
        public int StaminaMultiplerForTextDIsplayAndChanceMod;
        public int Stat_DiceRolled;
        public int Stat_EnemiesCaptured;
        public int Stat_EnemiesKilled;
        public int Stat_MultiplayerBattles;
        public int Stat_RollingRoundsCompleted;
        public int Stat_Temp_TotalATtackPointsRolled_ThisRound;
        public int Stat_TotalATtackPointsRolled;
        public Vector3 TertiaryColour;
        public bool TryToAddNewMonsterToBackUpMonsters(int p0, List<Vector3> p1, List<int> p2) { return default; }
        public void UpdateCharacterPosition(float p0) { }
        public void UpdateHero(float p0) { }
        public void UpdateMenuHero(float p0) { }
        public HeroType herotype;
        public byte skin_Appearance;
    }
}
