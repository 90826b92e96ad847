/*
 * Counts dice plans for a hero or a pet monster by walking each dice slot's status. For every slot
 * it reports how many plans are available at the current XP level, whether any are newly revealed,
 * and how many the local player's coins can pay for. For heroes it also counts the plans already
 * bought. The price check goes through CanAffordThesePlans, which reads the gold cost from
 * DiceRecipeCosts.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using PrilaTro.ItemCosts;


namespace PrilaTro
{
    class DIcePlansUnlockingCalculator
    {
        /// <summary>
        /// Returns the plans available at the hero's current XP level. The out values report
        /// whether any are newly revealed, how many are already bought or built, and how many are
        /// affordable.
        /// </summary>
        internal static int GetNumberOfPlansReadyForPurchaseForThisHero(SmartObject hero, HeroType herotype, out bool HasSOmePlansThatAreNew, out int PlandPurchased, out int DicePlansAvailableToBuyThatPlayerCanAFford, Player localplayer)
        {
            PlandPurchased = 0;
            DicePlansAvailableToBuyThatPlayerCanAFford = 0;
            int DicePlansAvailableForThisHero = 0;
            HasSOmePlansThatAreNew = false;

            for (int i = 0; i < hero.battledata.sDiceStatus.Length; i++)
            {
                // A result of 0 means the hero type has no custom level for this slot, so the
                // default unlock level for that slot index is used instead.
                int HeroDiceLevel = DiceUnlockingCalculator.DoesThisHeroHaveCustomLevels(herotype, i);
                if (HeroDiceLevel == 0)
                {
                    HeroDiceLevel = DiceUnlockingCalculator.GetDefaultBackUpDIceSlotsUlockLevelsForHero(i);
                }

                // Both the not-yet-shown and the buyable status count as plans on offer.
                if (hero.battledata.sDiceStatus[i].dicestatus == DiceStatus.Hidden_NewDicePlanTobeShown || hero.battledata.sDiceStatus[i].dicestatus == DiceStatus.PlansAvailableTobuy)
                {
                    // Only the available count depends on XP level. The newness and affordability
                    // checks below run for every slot on offer whatever its level.
                    if (HeroDiceLevel <= hero.battledata.CurrentXPLevel)
                    {
                        DicePlansAvailableForThisHero++;
                    }


                    if (hero.battledata.sDiceStatus[i].dicestatus == DiceStatus.Hidden_NewDicePlanTobeShown)
                    {
                        HasSOmePlansThatAreNew = true;//new Dice Plans Found
                    }

                    // Example: a slot needing level 5 on a level 3 hero, priced within the
                    // player's coins, adds to the affordable count but not to the return value.
                    if (CanAffordThesePlans(i, localplayer, hero.battledata.AvalableBackUpDiceTypesList[i]))
                    {
                        DicePlansAvailableToBuyThatPlayerCanAFford++;
                    }
                }
                else if (hero.battledata.sDiceStatus[i].dicestatus == DiceStatus.Unlocked_PlansPurchased || hero.battledata.sDiceStatus[i].dicestatus == DiceStatus.Unlocked_And_Built)
                {
                    PlandPurchased++;
                }

            }

            return DicePlansAvailableForThisHero;
        }

        /// <summary>
        /// Monster version of the hero count. It has no purchased count, and slots locked forever
        /// are skipped entirely.
        /// </summary>
        internal static int getNumberOfPlansReadyToBuyForThisMonster(Hero_PetMonsterController petmonstercontroller, out bool HasSomeThatAreNew, out int DicePlansAvailableToBuyThatPlayerCanAFford, Player localplayer)
        {
            HasSomeThatAreNew = false;
            DicePlansAvailableToBuyThatPlayerCanAFford = 0;
            int DicePlansAvailableForThisMonster = 0;
            // The monster's own unlock level is the base from which each slot's unlock level is
            // derived.
            int UnlockLevelForMonsterSlot = DiceUnlockingCalculator.GetUnlockLevelForMonster(petmonstercontroller);
            // Iterates over AvalableBackUpDiceTypesList but indexes sDiceStatus with the same
            // index, so both arrays must be at least as long.
            for (int i = 0; i < petmonstercontroller.petmonster.battledata.AvalableBackUpDiceTypesList.Length; i++)
            {
                if (petmonstercontroller.petmonster.battledata.AvalableBackUpDiceTypesList[i] != DiceType.InactiveDice_LockedForever)
                {
                    int SlotLevelForThisDiceSLot = DiceUnlockingCalculator.GetDefaultBackUpDIceSlotsUlockLevelsForMonster(UnlockLevelForMonsterSlot, i);
                    if (petmonstercontroller.petmonster.battledata.sDiceStatus[i].dicestatus == DiceStatus.Hidden_NewDicePlanTobeShown || petmonstercontroller.petmonster.battledata.sDiceStatus[i].dicestatus == DiceStatus.PlansAvailableTobuy)
                    {
                        if (SlotLevelForThisDiceSLot <= petmonstercontroller.petmonster.battledata.CurrentXPLevel)
                        {
                            DicePlansAvailableForThisMonster++;

                        }

                        if (petmonstercontroller.petmonster.battledata.sDiceStatus[i].dicestatus == DiceStatus.Hidden_NewDicePlanTobeShown)
                        {
                            HasSomeThatAreNew = true;
                        }

                        // As with heroes, affordability is counted whether or not the slot's level
                        // has been reached.
                        if (CanAffordThesePlans(i, localplayer, petmonstercontroller.petmonster.battledata.AvalableBackUpDiceTypesList[i]))
                        {
                            DicePlansAvailableToBuyThatPlayerCanAFford++;
                        }
                    }



                }

            }


            return DicePlansAvailableForThisMonster;
        }







        /// <summary>
        /// Affordable when coins are at least the gold cost for this slot index and dice type. For
        /// example, a cost of 200 with exactly 200 coins counts as affordable.
        /// </summary>
        static bool CanAffordThesePlans(int SlotIndex, Player localplayer, DiceType dicetype)
        {
            bool CanAffordPlans = false;

            int PlansCost = DiceRecipeCosts.GetDiceRecipeCostinGold(SlotIndex, dicetype);

            if (localplayer.Coins >= PlansCost)
            {
                CanAffordPlans = true;
            }



            return CanAffordPlans;


        }
    }
}
