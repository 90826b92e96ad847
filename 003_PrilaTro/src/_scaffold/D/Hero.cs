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
        public bool CheckIfBackUpMonsterSlotsAreFull(int[] SkipList) { return default; }
        public int CurrentBattleRations;
        public void DrawHeroToSpecificHeight(Vector2 p0, float p1, float p2, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet) { }
        public static bool DrawHudBarForHero;
        public static Rectangle GetHeroRectangle(int TemplateArrayIndex, int Skin) { return default; }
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
        public void SaveServer(BinaryWriter bmw) { }
        public bool Selected;
        public void SetAsOpponent() { }
        public void SetDamageRect() { }
        public static void SetDrawRectanglesFrom(Player localplayer) { }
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
        public bool TryToAddNewMonsterToBackUpMonsters(int i, List<Vector3> MonstersCapturedSecondaryColours_Temp, List<int> IDForMonstersCaptured_SecondaryColour) { return default; }
        public void UpdateCharacterPosition(float p0) { }
        public void UpdateHero(float DeltaTime) { }
        public void UpdateMenuHero(float DeltaTime) { }
        public float WalkSpeed;
        public HeroType herotype;
        public byte skin_Appearance;
    }
}
