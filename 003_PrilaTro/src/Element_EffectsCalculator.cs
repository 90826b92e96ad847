/*
 * Works out how much an attacker's element helps or hurts it against a target's element, and
 * builds the texts shown for that matchup. GetBaseValueForAttackMultiplier reads a fixed
 * four-by-four table. Fire beats Forest, Water beats Fire and Forest beats Water, each at +1. Each
 * reverse pairing gets -0.5, and every other pairing gets 0. The method writes an
 * attacker-versus-target label into its out parameter. It also leaves the modifier and a signed
 * percentage string in two static fields, which any reader sees until the next call overwrites
 * them.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    static class Element_EffectsCalculator
    {

        /// <summary>
        /// Display string for the last computed modifier, such as "+100" or "-50". It is rewritten
        /// on every call, so read it straight after the calculation it belongs to.
        /// </summary>
        internal static string S_ElementModifier = "";
        /// <summary>
        /// Holds the modifier from the most recent call; the same value is also returned.
        /// </summary>
        internal static float ElementAttackModifier = 0;

        /// <summary>
        /// The result is an offset where 0 means no change. Water attacking Forest returns -0.5 and
        /// sets S_ElementModifier to "-50". The two item parameters are not read here.
        /// </summary>
        public static float GetBaseValueForAttackMultiplier(BattleData attacker, BattleData Target,
            ItemsHeldByCharacter itemsofattacker, ItemsHeldByCharacter itemsofTarget, out string VsString)
        {
            // 0 is neutral

            ElementAttackModifier = 1;

            VsString = "";

            // An element holds one value, so at most one of these four attacker blocks runs. That
            // block sets the first half of the label, and its inner checks pick the modifier.
            if (attacker.ElementType == Element_Or_AttackType.Fire)
            {
                VsString = AllGameText.ElementCalculator_FireVs;

                if (Target.ElementType == Element_Or_AttackType.Fire)
                {
                    ElementAttackModifier = 0;
                }
                if (Target.ElementType == Element_Or_AttackType.Forest)
                {
                    ElementAttackModifier = 1;
                }
                if (Target.ElementType == Element_Or_AttackType.Water)
                {
                    ElementAttackModifier = -0.5f;
                }
                if (Target.ElementType == Element_Or_AttackType.Neutral)
                {
                    ElementAttackModifier = 0;
                }


            }
            if (attacker.ElementType == Element_Or_AttackType.Water)
            {
                VsString = AllGameText.ElementCalculator_WaterVs;

                if (Target.ElementType == Element_Or_AttackType.Fire)
                {
                    ElementAttackModifier = 1;
                }
                if (Target.ElementType == Element_Or_AttackType.Forest)
                {
                    ElementAttackModifier = -0.5f;
                }
                if (Target.ElementType == Element_Or_AttackType.Water)
                {
                    ElementAttackModifier = 0;
                }
                if (Target.ElementType == Element_Or_AttackType.Neutral)
                {
                    ElementAttackModifier = 0;
                }

            }
            if (attacker.ElementType == Element_Or_AttackType.Forest)
            {
                VsString = AllGameText.ElementCalculator_ForestVs;

                if (Target.ElementType == Element_Or_AttackType.Fire)
                {
                    ElementAttackModifier = -0.5f;
                }
                if (Target.ElementType == Element_Or_AttackType.Forest)
                {
                    ElementAttackModifier = 0;
                }
                if (Target.ElementType == Element_Or_AttackType.Water)
                {
                    ElementAttackModifier = 1;
                }
                if (Target.ElementType == Element_Or_AttackType.Neutral)
                {
                    ElementAttackModifier = 0;
                }


            }
            if (attacker.ElementType == Element_Or_AttackType.Neutral)
            {
                VsString = AllGameText.ElementCalculator_NeutralVs;

                if (Target.ElementType == Element_Or_AttackType.Fire)
                {
                    ElementAttackModifier = 0;
                }
                if (Target.ElementType == Element_Or_AttackType.Forest)
                {
                    ElementAttackModifier = 0;
                }
                if (Target.ElementType == Element_Or_AttackType.Water)
                {
                    ElementAttackModifier = 0;
                }
                if (Target.ElementType == Element_Or_AttackType.Neutral)
                {
                    ElementAttackModifier = 0;
                }

            }

            // Appends the target's element to the label. If the target matches none of the four,
            // the label keeps only the attacker half.
            if (Target.ElementType == Element_Or_AttackType.Fire)
            {
                VsString += AllGameText.ElementCalculator_Fire;
            }
            else
                if (Target.ElementType == Element_Or_AttackType.Forest)
                {
                    VsString += AllGameText.ElementCalculator_Forest;
                }
                else
                    if (Target.ElementType == Element_Or_AttackType.Water)
                    {
                        VsString += AllGameText.ElementCalculator_Water;
                    }
                    else
                        if (Target.ElementType == Element_Or_AttackType.Neutral)
                        {
                            VsString += AllGameText.ElementCalculator_Neutral;
                        }

            // Zero keeps this default. Any other value is multiplied by 100 and cast to int, which
            // truncates toward zero, so 1 becomes "+100" and -0.5 becomes "-50".
            S_ElementModifier = "0%";

            if (ElementAttackModifier != 0)
            {
                
                if (ElementAttackModifier > 0)
                {
                    // The plus sign is added by hand because a positive int prints without one.
                    S_ElementModifier = "+" + (int)(ElementAttackModifier * 100);
                }
                else if (ElementAttackModifier < 0)
                {
                    // A negative int already carries its minus sign, so only the number is
                    // concatenated.
                    S_ElementModifier = "" + (int)(ElementAttackModifier * 100);
                }
            }

            return ElementAttackModifier;
        }
   }
}
