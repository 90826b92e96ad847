// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.attack
{
    public static class MakeAttackSequence
    {
        public static AttackSequence AxeThrowAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence BoulderStormAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence ElectricAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence FireBallBarrageAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence FireBallSpitAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence FlameShurikenThrowAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence LinearFireBallAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence MatrixAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence MeteorShowerAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence QuickMeleeAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence RainShowerAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence RazorLeafAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence RockThrowSpitAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence SharkFinThrowAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence ShurikenThrowAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence SpearAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
        public static AttackSequence WaveFireBallAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue) { return default; }
    }
}
