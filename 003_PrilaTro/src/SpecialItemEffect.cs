namespace PrilaTro
{
    /// <summary>
    /// What an item does besides its attack and defence modifiers: split an attack over several
    /// enemies, or turn part of an elemental attack into a neutral one.
    /// </summary>
    public enum SpecialItemEffect
    {
        None,
        SplitAllAttacks,
        SplitStandardAttack,
        SplitFireAttack,
        SplitForestAttack,
        SplitPoisonAttack,
        DeflectPercentageOfFireAttackAsNeutral,
        DeflectPercentageOfForestAttackAsNeutral,
        DeflectPercentageOfWaterAttackAsNeutral,
        DeflectPercentageOfPoisonAttackAsNeutral,
        DeflectPercentageOfNeutralAttackAsNeutral,
        SplitWaterAttack,
    }
}
