// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.attack
{
    public delegate AttackSequence AttackInitSequenceHandler(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue);
}
