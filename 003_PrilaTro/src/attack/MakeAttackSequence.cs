/*
 * Builds the AttackSequence for each attack kind. Every method creates a sequence from the
 * attacker to the target, adds one or more attack effects carrying the damage and poison, and
 * returns it. Multi-hit attacks split the damage with Share so the hits add up to the given value.
 * Only the first hit carries the poison, so poison comes from one hit rather than from each.
 */
using PrilaTro.attack.attackeffects;
using PrilaTro.attack.sprites;

namespace PrilaTro.attack
{
    /// <summary>
    /// One builder per attack (see GetAttackSequence): each puts the attack effects of that attack
    /// into a new sequence. Where an attack is made of several hits, the attack value is shared out
    /// over them so that together they deal exactly the rolled value; poison rides on the first hit.
    /// </summary>
    public static class MakeAttackSequence
    {
        /// <summary>
        /// The share of the attack value for hit HitIndex of HitCount; the first hit takes the
        /// remainder, e.g. 10 over 3 hits gives 4, 3, 3.
        /// </summary>
        static int Share(int attackvalue, int HitCount, int HitIndex)
        {
            // HitCount must be positive. Integer division gives each hit the floor share and the
            // first hit also gets the rest, so using each index from 0 to HitCount - 1 once sums
            // back exactly: 7 over 3 gives 3, 2, 2, and 2 over 3 gives 2, 0, 0.
            int share = attackvalue / HitCount;
            if (HitIndex == 0)
            {
                share += attackvalue % HitCount;
            }
            return share;
        }

        #region Heroes
        public static AttackSequence QuickMeleeAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            // One effect takes the full attack value and poison.
            sequence.Add(new ShadowDashAttackFx(attackvalue, currentPoisonValue));
            return sequence;
        }

        public static AttackSequence ElectricAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            sequence.Add(new LightningAttackFx<Lightning>(attackvalue, currentPoisonValue));
            return sequence;
        }

        public static AttackSequence ShurikenThrowAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            // Uses the same linear effect type as the monster projectiles, with the extra
            // arguments 0, 1.2 and true; the flame shuriken uses the same call with 1 in place of
            // 1.2.
            sequence.Add(new LinearAttackFx<Shuriken>(attackvalue, currentPoisonValue, 0, 1.2f, true));
            return sequence;
        }

        public static AttackSequence AxeThrowAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            // The rotating effects differ only in sprite and third argument: 150 here, 100 for the
            // big fireball spit and 120 for the rock throw.
            sequence.Add(new RotatingLinearAttackFx<Axe>(attackvalue, currentPoisonValue, 150f));
            return sequence;
        }
        #endregion

        #region Monsters, in the order of MonsterDataObject.sequencetype
        public static AttackSequence BoulderStormAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            // Three drops; with attack 10 they deal 4, 3 and 3, and the last argument steps 0,
            // 0.25, 0.5.
            for (int i = 0; i < 3; i++)
            {
                sequence.Add(new BoulderDrop<Boulders>(Share(attackvalue, 3, i), i == 0 ? currentPoisonValue : 0, 1f, i * 0.25f));
            }
            return sequence;
        }

        public static AttackSequence LinearFireBallAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            // The only builder here that passes whether the attacker is a boss on to its effect.
            sequence.Add(new LinearAttackFx<FireBall>(attackvalue, currentPoisonValue, 0, 1f, false, 0.7f, 0.5f, origin.Boss));
            return sequence;
        }

        public static AttackSequence WaveFireBallAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            // Apart from the sprite type, the second argument (40 here, 25 for the razor leaves)
            // is the only difference between the two wave attacks.
            sequence.Add(new WaveAttackFx<FireBall2>(attackvalue, 40, currentPoisonValue));
            return sequence;
        }

        public static AttackSequence FireBallBarrageAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            for (int i = 0; i < 3; i++)
            {
                // Three fireballs split the value like the boulders, with the third argument
                // stepping 0, 0.15, 0.3 instead.
                sequence.Add(new LinearAttackFx<FireBall>(Share(attackvalue, 3, i), i == 0 ? currentPoisonValue : 0, i * 0.15f));
            }
            return sequence;
        }

        public static AttackSequence FlameShurikenThrowAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            sequence.Add(new LinearAttackFx<FlameShuriken>(attackvalue, currentPoisonValue, 0, 1f, true));
            return sequence;
        }

        public static AttackSequence RazorLeafAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            sequence.Add(new WaveAttackFx<Leaves>(attackvalue, 25, currentPoisonValue));
            return sequence;
        }

        public static AttackSequence SpearAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            // A linear throw with default arguments; the shark fin uses the same form.
            sequence.Add(new LinearAttackFx<Spear>(attackvalue, currentPoisonValue));
            return sequence;
        }

        public static AttackSequence FireBallSpitAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            sequence.Add(new RotatingLinearAttackFx<BigFireBall>(attackvalue, currentPoisonValue, 100f));
            return sequence;
        }

        public static AttackSequence RockThrowSpitAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            sequence.Add(new RotatingLinearAttackFx<Boulders>(attackvalue, currentPoisonValue, 120f));
            return sequence;
        }

        public static AttackSequence SharkFinThrowAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            sequence.Add(new LinearAttackFx<SharkFin>(attackvalue, currentPoisonValue));
            return sequence;
        }

        public static AttackSequence MeteorShowerAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            for (int i = 0; i < 3; i++)
            {
                // The meteor and rain showers follow the boulder pattern with a step of 0.2 (0,
                // 0.2, 0.4).
                sequence.Add(new MeteorShower<Meteor>(Share(attackvalue, 3, i), i == 0 ? currentPoisonValue : 0, 1f, i * 0.2f));
            }
            return sequence;
        }

        public static AttackSequence RainShowerAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            for (int i = 0; i < 3; i++)
            {
                sequence.Add(new RainShower<RainDrops>(Share(attackvalue, 3, i), i == 0 ? currentPoisonValue : 0, 1f, i * 0.2f));
            }
            return sequence;
        }

        public static AttackSequence MatrixAttackSequence(SmartObject origin, SmartObject target, int attackvalue, int currentPoisonValue)
        {
            AttackSequence sequence = new AttackSequence(origin, target);
            // The zoom is added before the single boulder, so it is the sequence's first entry.
            // The boulder takes the full value and poison, with 0.3 and an extra true argument
            // that the three-drop storm does not pass.
            sequence.Add(new CameraZoomFx(0.5f));
            sequence.Add(new BoulderDrop<Boulders>(attackvalue, currentPoisonValue, 1f, 0.3f, true));
            return sequence;
        }
        #endregion
    }
}
