namespace PrilaTro.attack
{
    /// <summary>
    /// Builds the attack sequence of one attack from origin to target; AttackController.StartAttack
    /// plays what it returns.
    /// </summary>
    public delegate AttackSequence AttackInitSequenceHandler(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue);
}
