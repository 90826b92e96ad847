// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public partial class Game1
    {
        public bool AllowEnemiesToAttack;
        public bool CaptureEnemy(int monsterid) { return default; }
        public CharacterDamagePercentOverlay CharacterDamagePercentOverlay;
        public void CheckForDeadPlayerAndMonsters_AndSetToDying() { }
        public bool CheckToSeeIfEveryoneHasFinishedDying() { return default; }
        public void CreateAttackButton() { }
        public void CreateCoins(int monsterid) { }
        public void CreateRollAllButton() { }
        public void ForceResetOnFirstRoundForTurnTaken(Hero p0) { }
        public void GiveHealthBonusAfterPoisonDeath(SmartObject p0) { }
        public void GiveOverkillBonus(Vector2 p0, int p1) { }
        public bool HasThisHeroAndAllTheirMonstersAttacked(Hero p0) { return default; }
        public void PermamnentlyKillRevivalCharacter() { }
        public static float ReRollTimerStart;
        public void ResetAttack_Health_Poison_Values() { }
        public void RevivePlayerOrMonster() { }
        public void SetTurnActiveToTrueForCurrentlyActiveUnitOrHero(Hero p0) { }
        public void SetTurnTakenAfterTurActive(Hero p0) { }
        public void SetUpAttackInfo(bool p0) { }
        public void SetUpDungeon() { }
        public void SetUpGame() { }
        public void SetUpHeroDice(SmartObject p0, int CurrentAttackValue) { }
        public void SetUpMonsterDice(SmartObject p0) { }
        public void SetUpPheonixUpRound() { }
        internal void SpawnExplodingThings(Vector2 p0, ExplosionEmitterGraphics.TypeToUse p1, int CurrentHealthBonusValue) { }
        public bool SpawnGameCoinsWithValues(int p0, Vector2 p1, LootObject p2 = default) { return default; }
        public void SubdueSuccess(int MonsterID_ForMonsterinCapture, int SpecialLevelOfMonsterJustCaptured) { }
        public void UpdateAI() { }
        public void UpdateDice() { }
        public void UpdateDicePoints() { }
        public void UpdateDungeonIntro() { }
        public void UpdateDungeonRoomNumberGameObject() { }
        public void UpdateHUD(SpriteFont GameFont) { }
        public void UpdateMonsterParty() { }
        public void UpdateMonsters() { }
        public void UpdatePlayerAttack(out bool PlayerAttackComplete) { PlayerAttackComplete = default; }
        public void UpdatePlayerRoundOverSetUp() { }
        public void resetPlayerOrOponentForRound(Hero p0) { }
        public bool useRollAllButton;
        public void DrawGameLoop() { }
    }
}
