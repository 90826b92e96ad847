namespace PrilaTro.PVP_UpgradeTree
{
    /// <summary>
    /// Applies the bought PVP upgrades where the game asks for them: XP earned, the first dice
    /// rolling a one, shop prices and loot drop chances. An upgrade counts while it is bought and
    /// the player still holds the trophy dice its tier needs (the entry is Locked, not Locked for
    /// lack of trophy dice); the percentages are the ones its text shows the player. The coin and over-roll health upgrades
    /// have no place in the game that asks for them.
    /// </summary>
    static class PVP_UpgradeTree_EventChecker
    {
        /// <summary>
        /// Same rule as a bought entry's state: progress past the tier, and the trophy dice reach
        /// the tier's threshold.
        /// </summary>
        static bool Active(PVP_UpgradeType upgrade)
        {
            int index = (int)upgrade % PVP_UpgradeData.EntriesPerClass;
            int progress = (int)upgrade < PVP_UpgradeData.EntriesPerClass ? Player.Progress_PVP_Tree_Ladder0 : Player.Progress_PVP_Tree_Ladder1;
            return progress > index &&
                   Player.TrophyDiceCount >= index * GameBalanceStats.PVP_UpgradeTreeTrophyDiceCostPerTeir &&
                   Player.TrophyDiceCount > 0;
        }

        static int Percent(PVP_UpgradeType upgrade, int percent)
        {
            return Active(upgrade) ? percent : 0;
        }

        static HeroType SelectedHeroType(Game1 Game1Instance)
        {
            return Game1Instance.localplayer.heroes[Game1Instance.SelectedLocalPlayerID].herotype;
        }

        /// <summary>
        /// The XP a hero (or, with IsHero false, one of its monsters) earned, raised by the XP
        /// upgrades that apply to it.
        /// </summary>
        public static int CheckXPBonus(int XP, bool IsHero, Game1 Game1Instance, Element_Or_AttackType Element)
        {
            HeroType hero = SelectedHeroType(Game1Instance);
            int percent = 0;
            if (IsHero)
            {
                if (hero == HeroType.Hunter) percent += Percent(PVP_UpgradeType.Attack_HunterGains_4PercentExtraXPInPVP, 4);
                if (Game1.PVP_Active)
                {
                    if (hero == HeroType.Ninja) percent += Percent(PVP_UpgradeType.Attack_Ninja_NinjaGains_4PercentExtraXPInPVP, 4);
                    if (hero == HeroType.Adventurer) percent += Percent(PVP_UpgradeType.Attack_Adventurer_3PercentExtraXPInPVP, 3);
                }
            }
            else
            {
                percent += Percent(PVP_UpgradeType.Attack_AllPetMonsters_Gains_3PercentExtraXP, 3);
                if (hero == HeroType.Adventurer) percent += Percent(PVP_UpgradeType.Attack_Adventurer_PermanentlyIncreaseXPBonusOfPetMonsters2Percent, 2);
                if (hero == HeroType.Wizard) percent += Percent(PVP_UpgradeType.Attack_Wizard_PermanentlyIncreaseXPBonusOfPetMonsters3Percent, 3);
                if (hero == HeroType.Hunter && (Element == Element_Or_AttackType.Fire || Element == Element_Or_AttackType.Water || Element == Element_Or_AttackType.Forest))
                {
                    percent += Percent(PVP_UpgradeType.Attack_Hunter_ElementalMonsters_increasedXP_3percent, 3);
                }
            }
            return XP + XP * percent / 100;
        }

        /// <summary>
        /// True when an upgrade saves the local player's first dice from rolling a one: each
        /// upgrade that applies to the character rolling gets its own chance.
        /// </summary>
        public static bool ExtraReRollAOneCheck(Game1 Game1Instance)
        {
            if (!Game1.PlayerTakingTurn)
            {
                return false;
            }
            Hero hero = Game1Instance.localplayer.heroes[Game1Instance.SelectedLocalPlayerID];
            bool saved = false;
            if (hero.battledata.IsTakingTurnNow)
            {
                saved |= Chance(Percent(PVP_UpgradeType.Attack_20PercentLessRollAOneOnFirstDiceForAllHeroes, 20));
                if (hero.herotype == HeroType.Adventurer) saved |= Chance(Percent(PVP_UpgradeType.Attack_Adventurer_2percentLessChanceOfRollingAOne, 2));
                if (hero.herotype == HeroType.Ninja) saved |= Chance(Percent(PVP_UpgradeType.Attack_Ninja_50percentlesschanceofrollingaonewithfirstdiceforNinja, 50));
                if (hero.herotype == HeroType.Ninja) saved |= Chance(Percent(PVP_UpgradeType.Attack_Ninja_2percentLessChanceOfRollingAOne, 2));
                if (hero.herotype == HeroType.Wizard) saved |= Chance(Percent(PVP_UpgradeType.Attack_Wizard_40percentlesschanceofrollingaonewithfirstdice, 40));
            }
            else
            {
                saved |= Chance(Percent(PVP_UpgradeType.Attack_AllPetMonsters_40percentChanceOfNotRollingAOneOnFirstDice, 20));
                saved |= Chance(Percent(PVP_UpgradeType.Attack_AllPetMonsters_70percentChanceOfNotRollingAOneOnFirstDice, 70));
                if (hero.herotype == HeroType.Hunter) saved |= Chance(Percent(PVP_UpgradeType.Attack_Hunter_20PercentLesschanceOfRollingAOneOnFirstDiceForPetMonsters, 40));
            }
            return saved;
        }

        static bool Chance(int percent)
        {
            return percent > 0 && Game1.Rnd.Next(0, 100) < percent;
        }

        /// <summary>
        /// The shop price after the discounts bought for the selected hero.
        /// </summary>
        public static int GetShopItemCost(ShopButtonType purchasetype, Player localplayer, Game1 Game1Instance, int AmountOfCoinsToSpend)
        {
            HeroType hero = SelectedHeroType(Game1Instance);
            int percent = 0;
            switch (purchasetype)
            {
                case ShopButtonType.XPFocus:
                    percent += Percent(PVP_UpgradeType.Investment_XPFocus5percentCostReduction, 5);
                    if (hero == HeroType.Hunter) percent += Percent(PVP_UpgradeType.Investment_Hunter_15percentcostreductionforXPFocus, 15);
                    break;
                case ShopButtonType.XPShield:
                    if (hero == HeroType.Hunter) percent += Percent(PVP_UpgradeType.Investment_Hunter_XPShield_5percentcostreduction, 5);
                    if (hero == HeroType.Adventurer) percent += Percent(PVP_UpgradeType.Investment_adventurer_20percentreductionincostofXPshield, 20);
                    break;
                case ShopButtonType.XPBoostSmall:
                case ShopButtonType.XPBoostMedium:
                case ShopButtonType.XPBoostLarge:
                    percent += Percent(PVP_UpgradeType.Investment_4percentreductioninxpmultipliers, 5);
                    if (hero == HeroType.Ninja) percent += Percent(PVP_UpgradeType.Investment_Ninja_2percentreductioninxpmultipliers, 2);
                    break;
                case ShopButtonType.MonsterCatcher:
                    if (hero == HeroType.Adventurer) percent += Percent(PVP_UpgradeType.Investment_Adventurer_10percentcostreductionformonstercatcherrental, 10);
                    if (hero == HeroType.Hunter) percent += Percent(PVP_UpgradeType.Investment_hunter_15percentreductionincostofmonstercatcher, 10);
                    if (hero == HeroType.Wizard) percent += Percent(PVP_UpgradeType.Investment_Wizard_10percentreductionincostofmonstercatcher, 10);
                    break;
            }
            return AmountOfCoinsToSpend - AmountOfCoinsToSpend * percent / 100;
        }

        /// <summary>
        /// Widens the loot drop's uncut dice and dice shard bands by the drop upgrades bought.
        /// </summary>
        public static void CheckDrop(Player localplayer, Game1 Game1Instance, ref int UncutDiceChance, ref int DiceShardChance)
        {
            int uncut = Percent(PVP_UpgradeType.Investment_10percentgreaterchanceofuncutdicedrop, 10) +
                        Percent(PVP_UpgradeType.Investment_20percentgreaterchanceofuncutdicedrop, 20);
            int shards = Percent(PVP_UpgradeType.Investment_2percentgreaterchanceofdicesharddrop, 2) +
                         Percent(PVP_UpgradeType.Investment_4percentgreaterchanceofdicesharddrop, 4) +
                         Percent(PVP_UpgradeType.Investment_8percentgreaterchanceofdicesharddrop, 8) +
                         Percent(PVP_UpgradeType.Investment_10percentgreaterchanceofdicesharddrop, 10);
            UncutDiceChance += UncutDiceChance * uncut / 100;
            DiceShardChance += DiceShardChance * shards / 100;
        }
    }
}
