/*
 * Enumerates shop button states and kinds, premium purchases, upgrade and smash actions, loot
 * kinds, rarity filters, item filters, viewer tabs and element or attack types, each numbered from
 * 0 in listed order.
 */
namespace PrilaTro
{
    /// <summary>
    /// This enum has no access modifier, so it and the other unmarked enums here are internal to
    /// the assembly.
    /// </summary>
    enum ShopButtonStatus
    {
        MoneyNoEnough = 0,
        Purchased,
        ReadyToBePurchased,
        Equipped
    }

    enum ShopButtonType
    {
        XPBoostSmall = 0,
        /// <summary>
        /// XPBoostLittle shares 0 with XPBoostSmall, so XPBoostMedium is 1 and None, the last
        /// member, is 15.
        /// </summary>
        XPBoostLittle = XPBoostSmall,
        XPBoostMedium,
        XPBoostLarge,
        PheonixUp,
        MonsterCatcher,
        GoldFabricatorTimes3,
        MonsterCatcherUpgrade,
        PheonixUp_Upgrade,
        XPFocus,
        XPShield,
        MonsterCatcherLocked,
        PVPUpgradeTree_T1_BetterRolls,
        PVPUpgradeTree_T2_Discounts,
        PVPUpgradeTree_T3_MonsterSlots,
        BuildingMaterials,
        None
    }

    enum PremiumPurchaseType
    {
        CycleQuest = 0,
        None
    }

    public enum PurchaseUpgradeType
    {
        Health = 0,
        Character,
        DiceSlot,
        Dice,
        MonsterDice,
        MonsterDiceSlot,
        MonsterSlot
    }

    public enum SmashButtonType
    {
        Add = 0,
        Remove,
        Smash
    }

    public enum LootType
    {
        Item = 0,
        DiceShard,
        UncutDice,
        Coin,
        Purple_Tanzanyte_Gem,
        Green_Diamond_Gem,
        TrophyDice,
        BonusTrophyDice,
        PhoenixUp,
        BuildingMaterials,
        DNA
    }

    enum RarityOfItemToFind
    {
        Any_StaminaModified = 0,
        Any_NotModifiedByStamina,
        /// <summary>
        /// The OrBetter values rise 2, 3, 4 in listed order, after the two Any values at 0 and 1.
        /// </summary>
        RareOrBetter,
        VeryRareOrBetter,
        UltraRareOrBetter
    }

    enum ItemFilter
    {
        All = 0,
        Attack,
        Health,
        Poison,
        Forest,
        Fire,
        Water
    }

    public enum ItemsViewerViewType
    {
        All = 0,
        CurrentlyHeldInINventoryView,
        Collected,
        Neutral,
        Fire,
        Water,
        Forest,
        Poison,
        Health,
        /// <summary>
        /// The Dfence_ tabs take 9 to 14, in the same element order as the tabs at 3 to 8.
        /// </summary>
        Dfence_Neutral,
        Dfence_Fire,
        Dfence_Water,
        Dfence_Forest,
        Dfence_Poison,
        Dfence_Health,
        Special
    }

    public enum Element_Or_AttackType
    {
        /// <summary>
        /// None is 0 and is the default. The element order here (Fire 1, Water 2, Forest 3) differs
        /// from ItemFilter, where Forest is 4 and Fire is 5.
        /// </summary>
        None = 0,
        Fire,
        Water,
        Forest,
        Neutral,
        AllElements,
        Attack_Standard,
        Posion,
        Health
    }
}
