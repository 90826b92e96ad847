// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class CharacterDamagePercentOverlay
    {
        public void LerpOffScreen() { }
        public void SetUpCharacterDamagePercentOverlay() { }
        public void UpdateCharacterDamagePercentOverlay(float DeltaTime) { }
        public void newEnemyTapped() { }
    }
}
