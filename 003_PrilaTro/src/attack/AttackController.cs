/*
 * Keeps a static list of running attack sequences. StartAttack builds one from a handler, starts
 * it and appends it. Update advances each sequence per frame and drops those that report they are
 * finished, and Draw renders them. IsAttackOngoing stays true while any sequence remains in the
 * list.
 */
using System.Collections.Generic;

namespace PrilaTro.attack
{
    /// <summary>
    /// Static class that controls all the attacks in the game
    /// </summary>
    public static class AttackController
    {
        static List<AttackSequence> mAttackSequences;

        static AttackController()
        {
            mAttackSequences = new List<AttackSequence>();
        }

        public static void StartAttack(AttackInitSequenceHandler initFunc, SmartObject origin, SmartObject target, int attackvalue = 0, int currentPoisonValue = 0)
        {
            // A null origin or target skips the attack, so initFunc is never called and nothing is
            // added.
            if (origin == null || target == null) return;

            var att = initFunc(origin, target, attackvalue, currentPoisonValue);
            att.Play();
            mAttackSequences.Add(att);
        }

        public static bool IsAttackOngoing()
        {
            return mAttackSequences.Count != 0;
        }

        public static void Update(float deltaTime)
        {
            for (int i = 0; i < mAttackSequences.Count; i++)
            {
                if (mAttackSequences[i].Update(deltaTime))
                {
                    mAttackSequences.RemoveAt(i);
                    // Stepping i back after RemoveAt keeps the element that slid into slot i from
                    // being skipped.
                    i -= 1;
                }
            }
        }

        public static void CancelAllAttacks()
        {
            for(int i=0; i<mAttackSequences.Count; i++)
            {
                mAttackSequences.RemoveAt(i);
                i -= 1;
            }
        }

        public static void Draw()
        {
            Draw(0.0f);
        }

        /// <summary>
        /// deltaTime is ignored, and both overloads draw every sequence in list order.
        /// </summary>
        public static void Draw(float deltaTime)       
        {
            foreach (var atk in mAttackSequences)
            {
                atk.Draw();
            }
        }
    }
}
