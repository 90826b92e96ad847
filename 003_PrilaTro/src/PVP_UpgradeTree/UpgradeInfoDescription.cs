/*
 * Builds the text panel for one selected upgrade tree entry and carries out its purchase. The
 * constructor takes the text from the entry's class and upgrade type through GetDescription. When
 * the entry's status is one of two locked states, it swaps in a trophy-dice or previous-tier
 * message, then hands the result to a TutorialBox built once. The update and draw methods only
 * forward to that box each frame. BuyUprade, called from UpgradeInformationTab after a confirmed
 * buy, writes the new progress for the entry's ladder to Player's static fields and logs a
 * purchase metric.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.PVP_UpgradeTree
{
    class UpgradeInfoDescription
    {
        /// <summary>
        /// Created in the constructor and reused by every update and draw call, so its text is
        /// fixed for the life of this object; a status change needs a new instance.
        /// </summary>
        TutorialBox tutbox;
        /// <summary>
        /// Entry this panel describes; GetDescription and BuyUprade read its class, type and index,
        /// so it must be set before GetDescription runs in the constructor.
        /// </summary>
        UpgradeTreeEntry treeentry;
        public UpgradeInfoDescription(UpgradeTreeEntry _treeentry, SpriteFont GameFont)
        {
            treeentry = _treeentry;
            // Computed first even when a locked status replaces it below, so the upgrade text only
            // reaches the box for other statuses, including Unlocked_NotEnoughTrophyDice.
            string DescriptionToWrite = GetDescription();
            if (_treeentry.status == UpgradeTree_EntryState.Locked_NotEnoughTrophyDice)
            {
                // Trophy dice the tier needs: per-tier cost times the entry's index, the same
                // threshold UpgradeTreeEntry.GetState compares against. For index 3 and a per-tier
                // cost C the message asks for 3C.
                int Result = GameBalanceStats.PVP_UpgradeTreeTrophyDiceCostPerTeir * _treeentry.EntryIndex;
                // Index 0 gives a threshold of 0, but GetState also demands more than zero dice,
                // so the message shows 1 instead of 0.
                if (Result == 0) { Result = 1; }
                // The number sits between the two text pieces by plain string concatenation.
                DescriptionToWrite = AllGameText.MoreTrophyDiceRequired + Result + AllGameText.MoreTrophyDiceRequired2;
            }
            else if (_treeentry.status == UpgradeTree_EntryState.Locked_PreviousMustBePurchasedFirst)
            {
                DescriptionToWrite = AllGameText.PurchasePrevious;
            }
            
            tutbox = new TutorialBox();
            tutbox.SetUpTutorial(DescriptionToWrite, GameFont, ActiveTutorialMode.None, true, new Vector2(700, 200), "XXXXXXXXXXXXXXXXXXX", 3);
        }
        /// <summary>
        /// Records a purchase for the entry's class. The ladder value becomes EntryIndex + 1, the
        /// index of the next tier, so buying Attack entry 2 sets Ladder0 to 3 and
        /// UpgradeTreeEntry.GetState then treats entry 3 as the next to buy. The progress fields
        /// are static on Player, not tied to localplayer, which only goes to the metric call and
        /// the monster slot check. Coins and saving are handled by the caller.
        /// </summary>
        public void BuyUprade(Player localplayer, int Cost)
        {
            switch (treeentry.UpgradeClass)
            {
                case PVP_UpgradeTree_Class.Attack:
                    // The byte cast holds values only up to 255; a larger index wraps.
                    Player.Progress_PVP_Tree_Ladder0 = (byte)(treeentry.EntryIndex + 1);
                    PrilaTro.Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.PVPUpgradeTree_T1_BetterRolls, Cost, localplayer);
                    break;
                case PVP_UpgradeTree_Class.Investment:
                    Player.Progress_PVP_Tree_Ladder1 = (byte)(treeentry.EntryIndex + 1);
                    PrilaTro.Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.PVPUpgradeTree_T2_Discounts, Cost, localplayer);
                    break;
                case PVP_UpgradeTree_Class.MonsterSlot:
                    // Monster slot purchases set no ladder field here; the same check that
                    // UpgradeTreeEntry's constructor runs with false is run with true. A class
                    // with no case, such as Defence, records nothing.
                    UpgradeTreeVallidator_MonsterSlots.CheckMonsterSlot_OrApply(treeentry.EntryIndex, localplayer, true);
                    PrilaTro.Metrics.purchase_upgrade.Set_purchase_upgrade(ShopButtonType.PVPUpgradeTree_T3_MonsterSlots, Cost, localplayer);
                    break;                
            }
        }
        /// <summary>
        /// Taps are passed to the box before it advances by DeltaTime, once per frame.
        /// </summary>
        public void updateInfoDescription(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            tutbox.CheckForTapToSkipText(MultiTouchTapArray, false, localplayer);
            tutbox.UpdateTutorialBox(DeltaTime);
        }
        public void DrawinfoDescription(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D HUDSheet, Vector2 HorizontalOffset)
        {

            tutbox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet);
        }
        /// <summary>
        /// Maps the entry's upgrade type to its display text, looking only in the switch for the
        /// entry's class. A type from another class's list, or a class with no branch, leaves the
        /// result empty. Each case is a direct read of a static AllGameText field; no text is built
        /// here.
        /// </summary>
        private string GetDescription()
        {
            string result = "";
            
            if (treeentry.UpgradeClass == PVP_UpgradeTree_Class.Attack)
            {
                PVP_UpgradeType attackupgradetype = treeentry.upgradetype;

                switch (attackupgradetype)
                {
                    case PVP_UpgradeType.Attack_20PercentLessRollAOneOnFirstDiceForAllHeroes: result = AllGameText.Attack_20PercentLessRollAOneOnFirstDiceForAllHeroes; break;
                    case PVP_UpgradeType.Attack_Adventurer_2percentLessChanceOfRollingAOne: result = AllGameText.Attack_Adventurer_2percentLessChanceOfRollingAOne;break;
                    case PVP_UpgradeType.Attack_Adventurer_PermanentlyIncreaseXPBonusOfPetMonsters2Percent: result = AllGameText.Attack_Adventurer_PermanentlyIncreaseXPBonusOfPetMonsters2Percent; break;
                    case PVP_UpgradeType.Attack_AllPetMonsters_40percentChanceOfNotRollingAOneOnFirstDice: result = AllGameText.Attack_AllPetMonsters_20percentChanceOfNotRollingAOneOnFirstDice; break;
                    case PVP_UpgradeType.Attack_Hunter_20PercentLesschanceOfRollingAOneOnFirstDiceForPetMonsters: result = AllGameText.Attack_Hunter_40PercentLesschanceOfRollingAOneOnFirstDiceForPetMonsters; break;
                    case PVP_UpgradeType.Attack_Hunter_ElementalMonsters_increasedXP_3percent: result = AllGameText.Attack_Hunter_ElementalMonsters_increasedXP_3percent; break;
                    case PVP_UpgradeType.Attack_Ninja_50percentlesschanceofrollingaonewithfirstdiceforNinja: result = AllGameText.Attack_Ninja_50percentlesschanceofrollingaonewithfirstdiceforNinja; break;
                    case PVP_UpgradeType.Attack_Ninja_NinjaGains_4PercentExtraXPInPVP: result = AllGameText.Attack_Ninja_NinjaGains_4PercentExtraXPInPVP; break;
                    case PVP_UpgradeType.Attack_Wizard_ElementalMonstersHPBonus_5percentFromoverroll: result = AllGameText.Attack_Wizard_ElementalMonstersHPBonus_5PercentFromOverroll; break;
                    case PVP_UpgradeType.Attack_Wizard_HPBonusFromOverroll_IncreasedBy3percent: result = AllGameText.Attack_Wizard_HPBonusFromOverroll_IncreasedBy3percent; break;
                    case PVP_UpgradeType.Attack_Adventurer_ElementalMonsters5percentLMoreHealthFromOverroll: result = AllGameText.Attack_Adventurer_ElementalMonsters5percentLMoreHealthFromOverroll; break;
                    case PVP_UpgradeType.Attack_Wizard_PermanentlyIncreaseXPBonusOfPetMonsters3Percent: result = AllGameText.Attack_Wizard_PermanentlyIncreaseXPBonusOfPetMonsters3Percent; break;
                    case PVP_UpgradeType.Attack_HunterGains_4PercentExtraXPInPVP: result = AllGameText.Attack_HunterGains_4PercentExtraXPInPVP; break;
                    case PVP_UpgradeType.Attack_Ninja_gain5percentmorehalthfromoverroll: result = AllGameText.Attack_Ninja_gain5percentmorehalthfromoverroll; break;
                    case PVP_UpgradeType.Attack_AllPetMonsters_70percentChanceOfNotRollingAOneOnFirstDice: result = AllGameText.Attack_AllPetMonsters_70percentChanceOfNotRollingAOneOnFirstDice; break;
                    case PVP_UpgradeType.Attack_Adventurer_3PercentExtraXPInPVP: result = AllGameText.Attack_Adventurer_3PercentExtraXPInPVP; break;
                    case PVP_UpgradeType.Attack_Wizard_40percentlesschanceofrollingaonewithfirstdice: result = AllGameText.Attack_Wizard_40percentlesschanceofrollingaonewithfirstdice; break;
                    case PVP_UpgradeType.Attack_Hunter_HPBonusFromOverroll_IncreasedBy3percent: result = AllGameText.Attack_Hunter_HPBonusFromOverroll_IncreasedBy3percent; break;
                    case PVP_UpgradeType.Attack_Ninja_2percentLessChanceOfRollingAOne: result = AllGameText.Attack_Ninja_2percentLessChanceOfRollingAOne; break;
                    case PVP_UpgradeType.Attack_AllPetMonsters_Gains_3PercentExtraXP: result = AllGameText.Attack_AllPetMonsters_Gains_3PercentExtraXP; break;
                }
            }
            else if (treeentry.UpgradeClass == PVP_UpgradeTree_Class.Investment)
            {
                PVP_UpgradeType investmenttype = treeentry.upgradetype;

                switch (investmenttype)
                {
                    case PVP_UpgradeType.Investment_2percentgreaterchanceofdicesharddrop: result = AllGameText.Investment_2percentgreaterchanceofdicesharddrop; break;
                    case PVP_UpgradeType.Investment_XPFocus5percentCostReduction: result = AllGameText.Investment_XPFocus5percentCostReduction; break;
                    case PVP_UpgradeType.Investment_Adventurer10PercentMoreCoinsOnKillingMonsters: result = AllGameText.Investment_Adventurer10PercentMoreCoinsOnKillingMonsters; break;
                    case PVP_UpgradeType.Investment_Wizard10PercentMoreCoinsFromTreasureChests: result = AllGameText.Investment_Wizard10PercentMoreCoinsFromTreasureChests; break;
                    case PVP_UpgradeType.Investment_Hunter_XPShield_5percentcostreduction: result = AllGameText.Investment_Hunter_XPShield_5percentcostreduction; break;
                    case PVP_UpgradeType.Investment_Ninja_2percentreductioninxpmultipliers: result = AllGameText.Investment_Ninja_2percentreductioninxpmultipliers; break;
                    case PVP_UpgradeType.Investment_4percentgreaterchanceofdicesharddrop: result = AllGameText.Investment_4percentgreaterchanceofdicesharddrop; break;
                    case PVP_UpgradeType.Investment_Wizard_10percentmorecoins_onkillingmonster: result = AllGameText.Investment_Wizard_10percentmorecoins_onkillingmonster; break;
                    case PVP_UpgradeType.Investment_Hunter_15percentcostreductionforXPFocus: result = AllGameText.Investment_Hunter_15percentcostreductionforXPFocus; break;
                    case PVP_UpgradeType.Investment_Adventurer_10percentcostreductionformonstercatcherrental: result = AllGameText.Investment_Adventurer_10percentcostreductionformonstercatcherrental; break;
                    case PVP_UpgradeType.Investment_ninja_15percentmorecoinsonkillingamonster: result = AllGameText.Investment_ninja_15percentmorecoinsonkillingamonster; break;
                    case PVP_UpgradeType.Investment_10percentgreaterchanceofuncutdicedrop: result = AllGameText.Investment_10percentgreaterchanceofuncutdicedrop; break;
                    case PVP_UpgradeType.Investment_adventurer_20percentreductionincostofXPshield: result = AllGameText.Investment_adventurer_20percentreductionincostofXPshield; break;
                    case PVP_UpgradeType.Investment_hunter_15percentreductionincostofmonstercatcher: result = AllGameText.Investment_Hunter_15percentcostreductionforXPFocus; break;
                    case PVP_UpgradeType.Investment_8percentgreaterchanceofdicesharddrop: result = AllGameText.Investment_8percentgreaterchanceofdicesharddrop; break;
                    case PVP_UpgradeType.Investment_Wizard_10percentreductionincostofmonstercatcher: result = AllGameText.Investment_Wizard_10percentreductionincostofmonstercatcher; break;
                    case PVP_UpgradeType.Investment_Ninja_10PercentMoreCoinsFromTreasureChests: result = AllGameText.Investment_Ninja_10PercentMoreCoinsFromTreasureChests; break;
                    case PVP_UpgradeType.Investment_4percentreductioninxpmultipliers: result = AllGameText.Investment_4percentreductioninxpmultipliers; break;
                    case PVP_UpgradeType.Investment_10percentgreaterchanceofdicesharddrop: result = AllGameText.Investment_10percentgreaterchanceofdicesharddrop; break;
                    case PVP_UpgradeType.Investment_20percentgreaterchanceofuncutdicedrop: result = AllGameText.Investment_20percentgreaterchanceofuncutdicedrop; break;
                }
            }
            else if (treeentry.UpgradeClass == PVP_UpgradeTree_Class.MonsterSlot)
            {
                switch (treeentry.upgradetype)
                {
                    case PVP_UpgradeType.MonsterSlot_Adventurer_Slot1: result = AllGameText.MonsterSlot_Adventurer_Slot1; break;
                    case PVP_UpgradeType.MonsterSlot_Adventurer_Slot2: result = AllGameText.MonsterSlot_Adventurer_Slot2; break;
                    case PVP_UpgradeType.MonsterSlot_Hunter_Slot1_Wizard_Slot1: result = AllGameText.MonsterSlot_Hunter_Slot1_Wizard_Slot1; break;
                    case PVP_UpgradeType.MonsterSlot_Adventurer_Slot3: result = AllGameText.MonsterSlot_Adventurer_Slot3; break;
                    case PVP_UpgradeType.MonsterSlot_Wizard_Slot2: result = AllGameText.MonsterSlot_Wizard_Slot2; break;
                    case PVP_UpgradeType.MonsterSlot_Hunter_Slot2: result = AllGameText.MonsterSlot_Hunter_Slot2; break;
                    case PVP_UpgradeType.MonsterSlot_Ninja_Slot1_Ninja_Slot2: result = AllGameText.MonsterSlot_Ninja_Slot1_Ninja_Slot2; break;
                    case PVP_UpgradeType.MonsterSlot_Wizard_Slot3: result = AllGameText.MonsterSlot_Wizard_Slot3; break;
                    case PVP_UpgradeType.MonsterSlot_Hunter_Slot3: result = AllGameText.MonsterSlot_Hunter_Slot3; break;
                    case PVP_UpgradeType.MonsterSlot_Adventurer_Slot4: result = AllGameText.MonsterSlot_Adventurer_Slot4; break;
                    case PVP_UpgradeType.MonsterSlot_Ninja_Slot3: result = AllGameText.MonsterSlot_Ninja_Slot3; break;
                    case PVP_UpgradeType.MonsterSlot_Ninja_Slot4: result = AllGameText.MonsterSlot_Ninja_Slot4; break;
                    case PVP_UpgradeType.MonsterSlot_Hunter_Slot4_Wizard_Slot4: result = AllGameText.MonsterSlot_Hunter_Slot4_Wizard_Slot4; break;
                    case PVP_UpgradeType.MonsterSlot_Hunter_Slot5_Wizard_Slot5_Ninja_Slot5_Adventurer_Slot5: result = AllGameText.MonsterSlot_Hunter_Slot5_Wizard_Slot5_Ninja_Slot5_Adventurer_Slot5; break;
                    case PVP_UpgradeType.MonsterSlot_Adventuer_Slot6_Hunter_Slot6: result = AllGameText.MonsterSlot_Adventuer_Slot6_Hunter_Slot6; break;
                    case PVP_UpgradeType.MonsterSlot_Wizard_Slot6: result = AllGameText.MonsterSlot_Wizard_Slot6; break;
                    case PVP_UpgradeType.MonsterSlot_Hunter_Slot7_Ninja_Slot6: result = AllGameText.MonsterSlot_Hunter_Slot7_Ninja_Slot6; break;
                    case PVP_UpgradeType.MonsterSlot_AdventurerSlot7: result = AllGameText.MonsterSlot_AdventurerSlot7; break;
                    case PVP_UpgradeType.MonsterSlot_Wizard_Slot7_Ninja_Slot7: result = AllGameText.MonsterSlot_Wizard_Slot7_Ninja_Slot7; break;
                    case PVP_UpgradeType.MonsterSlot_Hunter_Slot8_Wizard_Slot8_Ninja_Slot8_AdventurerSlot8: result = AllGameText.MonsterSlot_Hunter_Slot8_Wizard_Slot8_Ninja_Slot8_AdventurerSlot8; break;
                }
            }
            return result;
        }
    }
}
