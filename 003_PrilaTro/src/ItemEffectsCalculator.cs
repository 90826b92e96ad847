using System;

namespace PrilaTro
{
    /// <summary>
    /// Turns the points rolled for an attack into the damage dealt, once the attacker's element
    /// against the defender's (Element_EffectsCalculator) and the items both of them hold are
    /// counted. Item modifiers in ItemArray are percentages: the attacker's items add their attack
    /// mod for the attacker's element (the neutral one for any other), the defender's items take
    /// away their defence mod for that element. One attacker and one defender are held at a time.
    /// </summary>
    public static class ItemEffectsCalculator
    {
        static BattleData AttackerData;
        static BattleData DefenderData;
        static ItemsHeldByCharacter AttackerItems;

        /// <summary>
        /// The last total modifier as a fraction: 0 leaves the points as rolled, 1 doubles them,
        /// -0.5 halves them.
        /// </summary>
        internal static float TotalPercentModifier;

        public static void SetAttackerElement(SmartObject Attacker)
        {
            AttackerData = Attacker.battledata;
            AttackerItems = Attacker.battledata.itemsheld;
        }

        public static void SetAttackerItemIDArray(SmartObject Attacker)
        {
            AttackerItems = Attacker.battledata.itemsheld;
        }

        public static void SetDefenderEnemyElement(SmartObject Defender)
        {
            DefenderData = Defender.battledata;
        }

        /// <summary>
        /// Works out TotalPercentModifier for the attacker and defender held now. With no defender
        /// chosen yet only the attacker's items count.
        /// </summary>
        public static void GetTotalPercentModifier()
        {
            float ElementModifier = 0;
            ItemModifiers(out float ItemAttackPercent, out float ItemDefencePercent);

            if (AttackerData != null && DefenderData != null)
            {
                string VsString;
                ElementModifier = Element_EffectsCalculator.GetBaseValueForAttackMultiplier(AttackerData, DefenderData, AttackerData.itemsheld, DefenderData.itemsheld, out VsString);
            }

            TotalPercentModifier = ElementModifier + (ItemAttackPercent - ItemDefencePercent) / 100f;
        }

        /// <summary>
        /// The damage the points deal, never below 0; e.g. 10 points of fire against forest with
        /// no items give 20.
        /// </summary>
        public static int ConvertAttackPointsToValueWithItems(int CurrentAttackValue)
        {
            GetTotalPercentModifier();
            return Math.Max(0, (int)(CurrentAttackValue * (1f + TotalPercentModifier)));
        }

        /// <summary>
        /// The percentages of the items held (an item ID of -1 is an empty slot).
        /// </summary>
        static void ItemModifiers(out float ItemAttackPercent, out float ItemDefencePercent)
        {
            ItemAttackPercent = 0;
            ItemDefencePercent = 0;
            if (AttackerData == null)
            {
                return;
            }
            Element_Or_AttackType element = AttackerData.ElementType;

            foreach (Item held in AttackerItems.items)
            {
                if (held.ItemID > -1)
                {
                    ItemData item = ItemArray.itemsArray[held.ItemID];
                    if (element == Element_Or_AttackType.Fire) ItemAttackPercent += item.FireAttackMod;
                    else if (element == Element_Or_AttackType.Water) ItemAttackPercent += item.WaterAttackMod;
                    else if (element == Element_Or_AttackType.Forest) ItemAttackPercent += item.ForestAttackMod;
                    else ItemAttackPercent += item.AttackMod;
                }
            }
            if (DefenderData != null)
            {
                foreach (Item held in DefenderData.itemsheld.items)
                {
                    if (held.ItemID > -1)
                    {
                        ItemData item = ItemArray.itemsArray[held.ItemID];
                        if (element == Element_Or_AttackType.Fire) ItemDefencePercent += item.FireDefenceMod;
                        else if (element == Element_Or_AttackType.Water) ItemDefencePercent += item.WaterDefenceMod;
                        else if (element == Element_Or_AttackType.Forest) ItemDefencePercent += item.ForestDefenceMod;
                        else ItemDefencePercent += item.AttackDefenceMod;
                    }
                }
            }
        }
    }
}
