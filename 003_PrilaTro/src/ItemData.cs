using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// One entry of ItemArray: where the item is on the sheet, how rare it is, and the percent it
    /// adds to (or, when negative, takes from) each kind of attack and of defence. Neutral attack
    /// goes under two names, AttackMod and NeutralMod.
    /// </summary>
    public class ItemData
    {
        public Rectangle DrawRect;
        public int Rarity;

        public float FireAttackMod;
        public float ForestAttackMod;
        public float WaterAttackMod;
        public float AttackMod;
        public float NeutralMod;
        public float PosionMod;
        public float HealthMod;

        public float FireDefenceMod;
        public float ForestDefenceMod;
        public float WaterDefenceMod;
        public float AttackDefenceMod;
        public float PosionDefenceMod;
        public float HealthDefenceMod;

        /// <summary>
        /// The attack modifiers come in the order fire, forest, water, neutral, poison, health, and
        /// the defence modifiers in the same order after them.
        /// </summary>
        public ItemData(string ItemName, string Description, string SpecialEffectDescription, Rectangle drawRect, SpecialItemEffect specialeffect, float SpecialEffectPercentage,
            float fireAttack, float forestAttack, float waterAttack, float neutralAttack, float poisonAttack, float health,
            float fireDefence, float forestDefence, float waterDefence, float neutralDefence, float poisonDefence, float healthDefence,
            int p18, Element_Or_AttackType element, int rarity, int p21)
        {
            DrawRect = drawRect;
            Rarity = rarity;

            FireAttackMod = fireAttack;
            ForestAttackMod = forestAttack;
            WaterAttackMod = waterAttack;
            AttackMod = neutralAttack;
            NeutralMod = neutralAttack;
            PosionMod = poisonAttack;
            HealthMod = health;

            FireDefenceMod = fireDefence;
            ForestDefenceMod = forestDefence;
            WaterDefenceMod = waterDefence;
            AttackDefenceMod = neutralDefence;
            PosionDefenceMod = poisonDefence;
            HealthDefenceMod = healthDefence;
        }
    }
}
