// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class HealthUpEffect
    {
        public bool CheckActive() { return default; }
        public void ResetHeathEffect() { }
        public void SpawnHealthEffect(SmartObject p0, int CurrentHealthBonusValue) { }
        public void UpdateHealthEffect(float DeltaTime) { }
    }
}
