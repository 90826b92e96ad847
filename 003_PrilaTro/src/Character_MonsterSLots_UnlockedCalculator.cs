/*
 * Builds the hint text for a locked monster slot: the hero upgrade level that unlocks it, or, for
 * a premium slot, the number of the next purchase reward.
 */
namespace PrilaTro
{
    static class Character_MonsterSLots_UnlockedCalculator
    {
        public static string GetStringForNextLockedBackUpSlot(Hero hero, CharacterSelectIconType icontype)
        {
            string ret = "";

            int level = -1;

            if (icontype == CharacterSelectIconType.MonsterSlotActiveLocked)
            {
                // Active slots pass the current unlock count with mode 1, and backup slots pass
                // the next count with mode 2; any other type leaves the level at -1 in the text.
                level = GameBalancing_HeroUpgradeUnlocks.GetUpgradeUnlockLevelsForHeroes(hero, hero.MonsterSlotsUnlocked, 1);
            }
            else if (icontype == CharacterSelectIconType.BackUpMonster_Locked)
            {
                level = GameBalancing_HeroUpgradeUnlocks.GetUpgradeUnlockLevelsForHeroes(hero, hero.NumberOfBackUpMonsterSlotsUnlocked + 1, 2);
            }

            ret = AllGameText.UnlockedCalc_UpgradeAt + level;
            if (icontype == CharacterSelectIconType.BackUpMonsterSlotPremium)
            {
                // A premium slot replaces the level text; e.g. with 2 bought it shows the reward
                // text followed by 3.
                ret = AllGameText.UnlockedCalc_UnlockReward + (hero.PremiumMonsterSlotsPurchased + 1);
            }

            return ret;
        }
    }
}
