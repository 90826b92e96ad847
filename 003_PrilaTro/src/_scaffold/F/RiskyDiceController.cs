// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.RiskyDice
{
    public class RiskyDiceController
    {
        public void AddNewDice() { }
        public static int NumberOFRiskyDice;
        public void Reset() { }
        public void SpawnCoins(Game1 p0 = default) { }
        public static bool SpawnWithVelocityToMonster;
        public void UpdateRiskyDice(float DeltaTime) { }
    }
}
