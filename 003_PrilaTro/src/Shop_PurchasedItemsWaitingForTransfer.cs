/*
 * Keeps per-run shop item state in Player's static fields and turns it into battle effects.
 * PurchaseItem records a purchase and logs it to metrics, and ResetItems clears the run-only
 * items. ApplyItemEffects rewrites the round results of a hero and its party pets in a fixed
 * order. The multiplier scales each XP amount, the shield revives fallen pets at 1 health, and
 * focus then pools the scaled XP for one lowest-level survivor.
 */
using System.Collections.Generic;
namespace PrilaTro
{
    internal class Shop_PurchasedItemsWaitingForTransfer
    {
        internal static int XPBonusLevel;
        /// <summary>
        /// Holds 0 when the hero received the focused XP; otherwise it holds the receiving pet's
        /// PetMonsters index plus 1.
        /// </summary>
        internal static int MonsterIndexForFocus;
        internal static List<int> ShieldIndexes;
        /// <summary>
        /// Clears only the run-only items: multiplier level, catcher, focus and shield. Stored
        /// phoenix items, upgrade levels and building pieces keep their values.
        /// </summary>
        internal static void ResetItems()
        {
            MonsterIndexForFocus = 0;
            Player.ShopItems_CurrentXPMultiplierItemLevel = 0;
            Player.ShopItems_MonsterCatcherActive = false;
            Player.ShopItems_XPFocusActive = false;
            Player.ShopItems_XPShieldActive = false;
        }
        /// <summary>
        /// Returns 0 without an active catcher, otherwise the catcher upgrade level plus 1, so
        /// level 2 gives 3.
        /// </summary>
        internal static int GetOverrollValueForCapture()
        {
            int result = 0;
            if (Player.ShopItems_MonsterCatcherActive)
            {
                result = Player.ShopItems_MonsterCatcher_UpgradeLevelLevel + 1;
            }
            return result;
        }
        /// <summary>
        /// Changes results in place. Party slots holding -1 are empty and are skipped in every
        /// loop.
        /// </summary>
        internal static void ApplyItemEffects(Hero hero)
        {
            if (Player.ShopItems_CurrentXPMultiplierItemLevel > 0)
            {
                // Levels outside 1 to 3 leave the factor at 1. The int cast truncates, so a factor
                // of 1.5 turns 55 XP into 82.
                float num = 1f;
                if (Player.ShopItems_CurrentXPMultiplierItemLevel == 1)
                {
                    num = GameBalanceStats.XPBonusL1;
                }
                else if (Player.ShopItems_CurrentXPMultiplierItemLevel == 2)
                {
                    num = GameBalanceStats.XPBonusL2;
                }
                else if (Player.ShopItems_CurrentXPMultiplierItemLevel == 3)
                {
                    num = GameBalanceStats.XPBonusL3;
                }
                hero.battledata.NewXPEarnedThisRound = (int)(hero.battledata.NewXPEarnedThisRound * num);
                for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
                {
                    if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                    {
                        hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewXPEarnedThisRound = (int)(hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewXPEarnedThisRound * num);
                    }
                }
            }
            // Runs before the focus step, so revived pets count as survivors there.
            if (Player.ShopItems_XPShieldActive)
            {
                for (int j = 0; j < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; j++)
                {
                    if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[j] > -1 && hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[j]].petmonster.battledata.Health <= 0)
                    {
                        hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[j]].petmonster.battledata.Health = 1;
                    }
                }
            }
            // Finds the lowest level among the hero and the living party pets, pools everyone's XP
            // and gives it to one random entity at that level. All other candidates get 0. Pets at
            // 0 health or less are skipped, so their XP is neither pooled nor cleared.
            if (Player.ShopItems_XPFocusActive)
            {
                // Counts the extra entities tied at the minimum level, giving num2 + 1 candidates.
                // It resets to 0 when a lower level appears, because that pet becomes the only
                // candidate so far.
                int num2 = 0;
                int num3 = hero.battledata.CurrentXPLevel;
                int num4 = hero.battledata.NewXPEarnedThisRound;
                for (int k = 0; k < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; k++)
                {
                    if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[k] > -1 && hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[k]].petmonster.battledata.Health > 0)
                    {
                        num4 += hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[k]].petmonster.battledata.NewXPEarnedThisRound;
                        if (hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[k]].petmonster.battledata.CurrentXPLevel < num3)
                        {
                            num3 = hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[k]].petmonster.battledata.CurrentXPLevel;
                            num2 = 0;
                        }
                        else if (hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[k]].petmonster.battledata.CurrentXPLevel == num3)
                        {
                            num2++;
                        }
                    }
                }
                int i = 0;
                if (num2 > 0)
                {
                    // Random.Next excludes its upper bound, so i is a candidate position from 0 to
                    // num2. The hero is position 0 if it is at the minimum, then come pets in slot
                    // order. Example: hero level 4 with 100 XP, pet A level 4 with 50 and pet B
                    // level 6 with 30 give num3 4, num2 1 and num4 180. With i 0 the hero gets
                    // 180; with i 1 pet A gets it.
                    i = Game1.Rnd.Next(0, num2 + 1);
                }
                // The hero's XP is already pooled in num4, so it is zeroed before the pick.
                hero.battledata.NewXPEarnedThisRound = 0;
                if (hero.battledata.CurrentXPLevel == num3)
                {
                    if (i == 0)
                    {
                        Shop_PurchasedItemsWaitingForTransfer.MonsterIndexForFocus = 0;
                        hero.battledata.NewXPEarnedThisRound = num4;
                        // Driving i below 0 means no later candidate matches.
                        i--;
                    }
                    else
                    {
                        i--;
                    }
                }
                for (int cntr = 0; cntr < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; cntr++)
                {
                    if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[cntr] > -1 && hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[cntr]].petmonster.battledata.Health > 0)
                    {
                        hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[cntr]].petmonster.battledata.NewXPEarnedThisRound = 0;
                        if (hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[cntr]].petmonster.battledata.CurrentXPLevel == num3)
                        {
                            if (i == 0)
                            {
                                Shop_PurchasedItemsWaitingForTransfer.MonsterIndexForFocus = hero.PetMonstersAssignToParty_IndexFromPetMonsters[cntr] + 1;
                                hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[cntr]].petmonster.battledata.NewXPEarnedThisRound = num4;
                                i--;
                            }
                            else
                            {
                                i--;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies one bought item to the Player statics and logs it with its cost; unknown types
        /// do nothing. XP boosts never lower the current level: small and medium need level 1 or
        /// less, and large needs 2 or less. A failed check neither applies nor logs the purchase,
        /// so a medium boost at level 2 does nothing. Phoenix items, upgrade levels and building
        /// pieces go up by 1 per purchase.
        /// </summary>
        internal static void PurchaseItem(Player localplayer, ShopButtonType buttontype, int Cost)
        {
            if (buttontype == ShopButtonType.XPBoostSmall)
            {
                if (Player.ShopItems_CurrentXPMultiplierItemLevel <= 1)
                {
                    Player.ShopItems_CurrentXPMultiplierItemLevel = 1;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.XPBoostSmall, Cost, localplayer);
                    return;
                }
            }
            else if (buttontype == ShopButtonType.XPBoostMedium)
            {
                if (Player.ShopItems_CurrentXPMultiplierItemLevel <= 1)
                {
                    Player.ShopItems_CurrentXPMultiplierItemLevel = 2;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.XPBoostMedium, Cost, localplayer);
                    return;
                }
            }
            else if (buttontype == ShopButtonType.XPBoostLarge)
            {
                if (Player.ShopItems_CurrentXPMultiplierItemLevel <= 2)
                {
                    Player.ShopItems_CurrentXPMultiplierItemLevel = 3;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.XPBoostLarge, Cost, localplayer);
                    return;
                }
            }
            else
            {
                if (buttontype == ShopButtonType.MonsterCatcher)
                {
                    Player.ShopItems_MonsterCatcherActive = true;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.MonsterCatcher, Cost, localplayer);
                    return;
                }
                if (buttontype == ShopButtonType.XPFocus)
                {
                    Player.ShopItems_XPFocusActive = true;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.XPFocus, Cost, localplayer);
                    return;
                }
                if (buttontype == ShopButtonType.XPShield)
                {
                    Player.ShopItems_XPShieldActive = true;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.XPShield, Cost, localplayer);
                    return;
                }
                if (buttontype == ShopButtonType.PheonixUp)
                {
                    Player.ShopItems_PhoenixUpItemsStored++;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.PheonixUp, Cost, localplayer);
                    return;
                }
                if (buttontype == ShopButtonType.PheonixUp_Upgrade)
                {
                    Player.ShopItems_PheonixUp_UpgradeLevelLevel++;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.PheonixUp_Upgrade, Cost, localplayer);
                    return;
                }
                if (buttontype == ShopButtonType.MonsterCatcherUpgrade)
                {
                    Player.ShopItems_MonsterCatcher_UpgradeLevelLevel++;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.MonsterCatcherUpgrade, Cost, localplayer);
                    return;
                }
                if (buttontype == ShopButtonType.BuildingMaterials)
                {
                    Player.NumberOfBuildingPiecesStored++;
                    Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.BuildingMaterials, Cost, localplayer);
                }
            }
        }
    }
}
