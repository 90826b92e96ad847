// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class DiceBuilder
    {
        public static bool DoesPlayerHaveEnoughShardsForThisDice_FromDiceType(Player localplayer, DiceType p1, Element_Or_AttackType p2, out int shardsfordice) { shardsfordice = default; return default; }
    }
}
