// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class DiceBuilder
    {
        public static bool DoesPlayerHaveEnoughShardsForThisDice_FromDiceType(Player p0, DiceType p1, Element_Or_AttackType p2, out int p3) { p3 = default; return default; }
    }
}
