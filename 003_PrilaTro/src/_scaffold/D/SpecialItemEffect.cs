// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum SpecialItemEffect
    {
        None,
        DeflectPercentageOfFireAttackAsNeutral,
        DeflectPercentageOfForestAttackAsNeutral,
        DeflectPercentageOfNeutralAttackAsNeutral,
        DeflectPercentageOfPoisonAttackAsNeutral,
        DeflectPercentageOfWaterAttackAsNeutral,
        SplitAllAttacks,
        SplitFireAttack,
        SplitForestAttack,
        SplitPoisonAttack,
        SplitStandardAttack,
    }
}
