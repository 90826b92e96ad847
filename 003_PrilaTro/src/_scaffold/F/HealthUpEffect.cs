// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class HealthUpEffect
    {
        public bool CheckActive() { return default; }
        public void ResetHeathEffect() { }
        public void SpawnHealthEffect(SmartObject p0, int p1) { }
        public void UpdateHealthEffect(float p0) { }
    }
}
