/*
 * Holds two static balancing classes that share no state with each other.
 * GameBalancing_UncutDiceToGold keeps tunable tables: uncut-dice costs paired with gold payouts
 * per level, dice counts per purchase pack, and two monster bargain bundles. Its lookups turn a
 * TableEntryType into one of those numbers, and it formats a store price string taken from an
 * InAppRetrieveObserver. LevelMatched_MonsterAdjuster scales encounters to the player's party.
 * GetPartyStrength averages the hero and assigned pets through GetSTrenthOfSMartObject, and
 * GetEnemyCountModifier and SetAIHyperMonsterForLevel use those averages, while ModifyBoss works
 * from the hero's own max health. Every roll draws from the shared Game1.Rnd.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
{
    /// <summary>
    /// Static balancing values, with lookup methods that match a TableEntryType to them by chained
    /// equality tests and return 0 or false for any entry they don't list.
    /// </summary>
    class GameBalancing_UncutDiceToGold
    {
        //in these: lower levels give you less gold per uncut dice. Is it slower to get the highest levels? Yes. Can't do one operation to buy 50 items for example.
        internal static int UncutTransaltesToThisMuchGold_Lvl1 = 250;
        /// <summary>
        /// Gold payouts are paired by level with the dice counts below, so the same level index
        /// must be kept in step across both tables and both lookup methods.
        /// </summary>
        internal static int UncutTransaltesToThisMuchGold_Lvl2 = 1500;
        internal static int UncutTransaltesToThisMuchGold_Lvl3 = 8000;
        internal static int UncutTransaltesToThisMuchGold_Lvl4 = 25000;
        internal static int UncutTransaltesToThisMuchGold_Lvl5 = 150000;

        /// <summary>
        /// Dice cost per exchange level. With the gold values above, gold per die rises from 250 (1
        /// for 250) through 300, 400 and 500 to 600 (250 for 150000).
        /// </summary>
        internal static int UnctDiceToCoins_DiceCountLvl1 = 1;
        internal static int UnctDiceToCoins_DiceCountLvl2 = 5;
        internal static int UnctDiceToCoins_DiceCountLvl3 = 20;
        internal static int UnctDiceToCoins_DiceCountLvl4 = 50;
        internal static int UnctDiceToCoins_DiceCountLvl5 = 250;

        /// <summary>
        /// Dice granted by purchase packs 1 to 6, read by GetUncutDiceCountForThisIAP.
        /// </summary>
        internal static int UnctDiceIAPLvl1 = 5;
        internal static int UnctDiceIAPLvl2 = 15;
        internal static int UnctDiceIAPLvl3 = 35;
        internal static int UnctDiceIAPLvl4 = 75;
        internal static int UnctDiceIAPLvl5 = 200;
        internal static int UnctDiceIAPLvl6 = 500;

        /// <summary>
        /// Contents of two bargain bundles: uncut dice, phoenix ups, coins and an Ultra count; the
        /// second bundle also carries building materials.
        /// </summary>
        internal static int MonsterBargain01_UncutDice = 20;
        internal static int MonsterBargain01_PhoenixUps = 10;
        internal static int MonsterBargain01_coins = 5000;
        internal static int MonsterBargain01_Ultra = 2;

        internal static int MonsterBargain02_UncutDice = 30;
        internal static int MonsterBargain02_PhoenixUps = 10;
        internal static int MonsterBargain02_coins = 1000;
        internal static int MonsterBargain02_buildingMeterials = 10;
        internal static int MonsterBargain02_Ultra = 2;

        //check if you have the requisite amount of uncut dice held to make the exchange to gold
        internal static bool CheckEnoughStuffForPurchase(TableEntryType tableentry, int UncutDiceCount)
        {
            // Stays false for any entry that is not one of the five gold levels. Otherwise it is
            // true when the held count is at least that level's dice cost, e.g. 19 dice for level
            // 3 (cost 20) gives false and 20 gives true.
            bool returnvalue = false;

            if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl1)
            {
                if (UncutDiceCount >= UnctDiceToCoins_DiceCountLvl1)
                    returnvalue = true;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl2)
            {
                if (UncutDiceCount >= UnctDiceToCoins_DiceCountLvl2)
                    returnvalue = true;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl3)
            {
                if (UncutDiceCount >= UnctDiceToCoins_DiceCountLvl3)
                    returnvalue = true;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl4)
            {
                if (UncutDiceCount >= UnctDiceToCoins_DiceCountLvl4)
                    returnvalue = true;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl5)
            {
                if (UncutDiceCount >= UnctDiceToCoins_DiceCountLvl5)
                    returnvalue = true;
            }

            return returnvalue;
        }

        //how many Uncut Dice it costs when you route your Uncut Dice to gold
        internal static int GetUncutDiceCostForThisButton(TableEntryType tableentry)
        {
            // Reads the same cost fields as CheckEnoughStuffForPurchase, so the check and the
            // charge agree; entries outside the five gold levels cost 0.
            int returnvalue = 0;

            if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl1)
            {
                returnvalue = UnctDiceToCoins_DiceCountLvl1;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl2)
            {
                returnvalue = UnctDiceToCoins_DiceCountLvl2;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl3)
            {
                returnvalue = UnctDiceToCoins_DiceCountLvl3;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl4)
            {
                returnvalue = UnctDiceToCoins_DiceCountLvl4;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl5)
            {
                returnvalue = UnctDiceToCoins_DiceCountLvl5;
            }

            return returnvalue;
        }

        //how much gold you get when you route your Uncut Dice to convert to gold
        internal static int GetGoldReturnForThisButton(TableEntryType tableentry)
        {
            // Entries outside the five gold levels pay 0 gold.
            int returnvalue = 0;

            if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl1)
            {
                returnvalue = UncutTransaltesToThisMuchGold_Lvl1;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl2)
            {
                returnvalue = UncutTransaltesToThisMuchGold_Lvl2;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl3)
            {
                returnvalue = UncutTransaltesToThisMuchGold_Lvl3;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl4)
            {
                returnvalue = UncutTransaltesToThisMuchGold_Lvl4;
            }
            else if (tableentry == TableEntryType.Gold_FromUncutDice_Lvl5)
            {
                returnvalue = UncutTransaltesToThisMuchGold_Lvl5;
            }
            return returnvalue;
        }

        //how many dice you get per IAP
        internal static int GetUncutDiceCountForThisIAP(TableEntryType tableentry)
        {
            // Covers six pack levels, one more than the gold exchange; any other entry yields 0
            // dice.
            int returnvalue = 0;

            if (tableentry == TableEntryType.UncutDice_Pack_Lvl1)
            {
                returnvalue = UnctDiceIAPLvl1;
            }
            else if (tableentry == TableEntryType.UncutDice_Pack_Lvl2)
            {
                returnvalue = UnctDiceIAPLvl2;
            }
            else if (tableentry == TableEntryType.UncutDice_Pack_Lvl3)
            {
                returnvalue = UnctDiceIAPLvl3;
            }
            else if (tableentry == TableEntryType.UncutDice_Pack_Lvl4)
            {
                returnvalue = UnctDiceIAPLvl4;
            }
            else if (tableentry == TableEntryType.UncutDice_Pack_Lvl5)
            {
                returnvalue = UnctDiceIAPLvl5;
            }
            else if (tableentry == TableEntryType.UncutDice_Pack_Lvl6)
            {
                returnvalue = UnctDiceIAPLvl6;
            }

            return returnvalue;
        }

        /// <summary>
        /// Builds a display label by appending the observer's price for the identifier to its
        /// currency symbol.
        /// </summary>
        internal static string GetCostForThisIAP(string IAP_Identifier, Game1.InAppRetrieveObserver retrieveObserver)
        {
            string returnvalue = retrieveObserver.GetProductCurrencySymbol(IAP_Identifier);
            returnvalue += retrieveObserver.GetProductPrice(IAP_Identifier);

            // A result of exactly "0" is swapped for a single space so the label shows blank; any
            // other string, such as a symbol followed by 0, is returned as built.
            if (returnvalue == "0")
                returnvalue = " ";
            return returnvalue;
        }
    }

    /// <summary>
    /// Tunes encounter size and monster strength against averages of the player's party, gated by
    /// progress in the active world area.
    /// </summary>
    class LevelMatched_MonsterAdjuster
    {
        /// <summary>
        /// Factors applied to a monster's CaptureDice for each upgrade tier; at 2 each, any
        /// upgraded monster's capture dice double.
        /// </summary>
        private static int monsterCapDiceMultiplierIfSuper = 2;
        private static int monsterCapDiceMultiplierIfUltra = 2;
        private static int monsterCapDiceMultiplierIfHyper = 2;
        private static int monsterCapDiceMultiplierIfMega = 2;

        //      Modify enemy counts up and down based on your position in the game
        internal static int GetEnemyCountModifier(Hero hero, int LowPartyLimit, int HighPartyLimit)
        {
            int monstercount = Game1.Rnd.Next(LowPartyLimit, HighPartyLimit);

            int NumberOfUnitsInParty = 0;
            int ItemsHeldByPlayerParty = 0;
            int AverageItemRarity = 0;
            int TotalDice = 0;
            int AverageHP = 0;
            int AverageHighestDiceUnlocked = 0;

            GetPartyStrength(hero, out NumberOfUnitsInParty, out ItemsHeldByPlayerParty, out AverageItemRarity, out TotalDice, out AverageHP, out AverageHighestDiceUnlocked);

            // A party bigger than the low limit raises the low limit by a roll up to twice the
            // excess. Example: low 2, four units gives Next(2, 6), so the new low is 2 to 5.
            if (NumberOfUnitsInParty > LowPartyLimit)
                LowPartyLimit = Game1.Rnd.Next(LowPartyLimit, NumberOfUnitsInParty+(NumberOfUnitsInParty- LowPartyLimit));

            // When the raised low has met or passed the high limit, the count is the low itself,
            // so a large party can push the count above HighPartyLimit (low 2, high 4, new low 5
            // gives 5).
            if (HighPartyLimit > LowPartyLimit)
                monstercount = Game1.Rnd.Next(LowPartyLimit, HighPartyLimit);
            else
                monstercount = LowPartyLimit;

            return monstercount;
        }

        //may make the game very much harder, but rewards are higher too and I like challenges. Hard to predict behavior like this.
        internal static void SetAIHyperMonsterForLevel(SmartObject monsterToSet, Hero hero)
        {
            // Upgrading only happens once the completed-level count for the current area has
            // reached ActiveLevel minus ActiveLevelAreaModifier; before that the monster is left
            // as it is.
            if (Player.CompletedLevelsPerArea[LevelUnlockingCalculator.GetWorldZoneToInt(WorldMap.ActiveAreainWorldMap)] >= Game1.ActiveLevel - Game1.ActiveLevelAreaModifier)
            {

                // Any SmartObject that is not a Monster passes through unchanged.
                if (monsterToSet is Monster)
                {
                    int NumberOfUnitsInParty = 0;
                    int ItemsHeldByPlayerParty = 0;
                    int AverageItemRarity = 0;
                    int TotalDice = 0;
                    int AverageHP = 0;
                    int AverageHighestDiceUnlocked = 0;

                    GetPartyStrength(hero, out NumberOfUnitsInParty, out ItemsHeldByPlayerParty, out AverageItemRarity, out TotalDice, out AverageHP, out AverageHighestDiceUnlocked);
                    string Addedtext = "Normal Character";
                    int maxrandnumber = 0;
                    // The top tier that can be rolled grows with how many times the party's
                    // average max HP exceeds the monster's. Example: monster 100, average 500 is
                    // under 8x, so the cap is 2; an average at or below the monster's max leaves
                    // the cap at 0.
                    if (AverageHP > monsterToSet.battledata.MaxHealth)
                    {
                        if (AverageHP < monsterToSet.battledata.MaxHealth * 4)
                            maxrandnumber = 1;
                        else if (AverageHP < monsterToSet.battledata.MaxHealth * 8)
                            maxrandnumber = 2;
                        else if (AverageHP < monsterToSet.battledata.MaxHealth * 16)
                            maxrandnumber = 3;
                        else if (AverageHP < monsterToSet.battledata.MaxHealth * 32)
                            maxrandnumber = 4;
                        else if (AverageHP < monsterToSet.battledata.MaxHealth * 64)
                            maxrandnumber = 6;
                    }

                    // The +1 lets the cap itself be drawn; a draw of 0 means no upgrade.
                    int SpecialValue = Game1.Rnd.Next(0, maxrandnumber+1);

                    //its less of the challenge for the player if they are upgrading beasts
                    int PlayerBenefiteValue = 0;

                    // Low-level heroes get a wide roll, and any nonzero result cancels the upgrade
                    // at 272, so an upgrade survives about 1 in 20 below level 5, then 1 in 15, 1
                    // in 10, 1 in 7 and 1 in 4. From level 25 up nothing cancels it.
                    if (hero.battledata.CurrentXPLevel < 5)
                    {
                        PlayerBenefiteValue = Game1.Rnd.Next(0, 20);
                    }
                    else if (hero.battledata.CurrentXPLevel < 10)
                    {
                        PlayerBenefiteValue = Game1.Rnd.Next(0, 15);
                    }
                    else if (hero.battledata.CurrentXPLevel < 15)
                    {
                        PlayerBenefiteValue = Game1.Rnd.Next(0, 10);
                    }
                    else if (hero.battledata.CurrentXPLevel < 20)
                    {
                        PlayerBenefiteValue = Game1.Rnd.Next(0, 7);
                    }
                    else if (hero.battledata.CurrentXPLevel < 25)
                    {
                        PlayerBenefiteValue = Game1.Rnd.Next(0, 4);
                    }

                    if (PlayerBenefiteValue != 0)
                    { 
                        SpecialValue = 0;
                    }

                    if (SpecialValue != 0)
                    {
                        // Only a cap of 6 can roll above 4; such rolls fold into tier 4, which the
                        // else branch below treats as Ultra.
                        if (SpecialValue > 4)//limiter for now
                            SpecialValue = 4;


                        float scalemodifier = 1f;
                        float healthmodifier = 1f;

                        // Party HP as a percentage of the monster's. Example: 500 vs 100 gives
                        // 500, so the roll spans 0 up to 750, and after the 0.01 scaling the
                        // multiplier lies between 0 and 7.5.
                        float percentstronger = (float)AverageHP / (float)monsterToSet.battledata.MaxHealth;

                        percentstronger *= 100f;
                        healthmodifier = Game1.Rnd.Next((int)(percentstronger - percentstronger), (int)(percentstronger + (percentstronger * 0.5f)));

                        healthmodifier *= 0.01f;

                        // Floors the health multiplier so every upgraded monster gains at least
                        // 30% max health, however low the roll.
                        if (healthmodifier < 1.3f)
                            healthmodifier = 1.3f;

                        // Tiers 1 to 4 map to Super, Mega, Hyper and Ultra. Each one prefixes the
                        // name, picks a scale percentage from its own band (120-150, 150-190,
                        // 190-240, 240-300) and multiplies CaptureDice.
                        if (SpecialValue == 1)
                        {
                            Addedtext = AllGameText.MonsterAdjuster_Super;
                            monsterToSet.CharacterName = AllGameText.MonsterAdjuster_Super + monsterToSet.CharacterName;
                            scalemodifier = Game1.Rnd.Next(120, 150);

                            monsterToSet.battledata.CaptureDice *= monsterCapDiceMultiplierIfSuper;
                        }
                        else if (SpecialValue == 2)
                        {
                            Addedtext = AllGameText.MonsterAdjuster_Mega;
                            monsterToSet.CharacterName = AllGameText.MonsterAdjuster_Mega + monsterToSet.CharacterName;
                            scalemodifier = Game1.Rnd.Next(150, 190);
                            monsterToSet.battledata.CaptureDice *= monsterCapDiceMultiplierIfMega;
                        }
                        else if (SpecialValue == 3)
                        {
                            Addedtext = AllGameText.MonsterAdjuster_Hyper;
                            monsterToSet.CharacterName = AllGameText.MonsterAdjuster_Hyper + monsterToSet.CharacterName;
                            scalemodifier = Game1.Rnd.Next(190, 240);

                            monsterToSet.battledata.CaptureDice *= monsterCapDiceMultiplierIfHyper;
                        }
                        else
                        {
                            Addedtext = AllGameText.MonsterAdjuster_Ultra;
                            monsterToSet.CharacterName = AllGameText.MonsterAdjuster_Ultra + monsterToSet.CharacterName;
                            scalemodifier = Game1.Rnd.Next(240, 300);

                            monsterToSet.battledata.CaptureDice *= monsterCapDiceMultiplierIfUltra;
                        }

                        // Records the chosen tier, 1 to 4, on the monster's battle data.
                        monsterToSet.battledata.SpecialMonsterLevel = SpecialValue;

                        System.Console.WriteLine(Addedtext + AllGameText.MonsterAdjuster_Upgraded);
                        // The scale percentage multiplies the current scale, e.g. a roll of 200
                        // doubles it.
                        monsterToSet.scale *= scalemodifier * 0.01f;

                        // Health is set from the new max before the health bar copies it, so the
                        // bar's full value matches and the monster starts the fight at full
                        // health.
                        monsterToSet.battledata.MaxHealth = (int)((float)monsterToSet.battledata.MaxHealth * healthmodifier);
                        monsterToSet.battledata.Health = monsterToSet.battledata.MaxHealth;
                        monsterToSet.battledata.characterhealthbar.FullHealthValue = monsterToSet.battledata.Health;
                        monsterToSet.battledata.characterhealthbar.SetHealthBarToFull();

                        // Upgraded monsters get a random bright secondary colour, written straight
                        // into its X, Y and Z components.
                        Game1.GetRandomBrightColour(ref monsterToSet.battledata.SecondaryColour.X, ref monsterToSet.battledata.SecondaryColour.Y, ref monsterToSet.battledata.SecondaryColour.Z,Game1.Rnd);

                        //load up items first
                        bool ConsistentItemsHeldAcrossDifficulties = true;

                        // The flag is set to true just above, so this block is skipped and an
                        // upgraded monster keeps the items it already holds.
                        if (!ConsistentItemsHeldAcrossDifficulties)
                        {
                            int NumberOfItemsInPlayerParty = Game1.Rnd.Next(0, NumberOfUnitsInParty + 1);
                            for (int i = 0; i < monsterToSet.battledata.itemsheld.items.Length; i++)
                            {
                                if (i < NumberOfItemsInPlayerParty + 0)
                                {
                                    RarityOfItemToFind raretofind = RarityOfItemToFind.Any_NotModifiedByStamina;

                                    if (AverageItemRarity > 1)
                                        raretofind = RarityOfItemToFind.RareOrBetter;
                                    else if (AverageItemRarity > 2)
                                        raretofind = RarityOfItemToFind.VeryRareOrBetter;
                                    else if (AverageItemRarity > 4)
                                        raretofind = RarityOfItemToFind.UltraRareOrBetter;

                                    monsterToSet.battledata.itemsheld.items[i] = new Item(GameBalancing_RandomItems.GetRandomItem(raretofind, 0, false),false);
                                }
                            }
                        }

                        // Monsters with fewer active dice than the party average can gain dice.
                        // The new length is rolled between the current length and TotalDice
                        // inclusive.
                        if (monsterToSet.battledata.ActiveDiceList.Length < TotalDice)
                        {
                            int res = Game1.Rnd.Next(monsterToSet.battledata.ActiveDiceList.Length, TotalDice + 1);

                            // A length under 4 has a 1 in 5 chance of being bumped to 4, which can
                            // exceed TotalDice.
                            if (res < 4)
                            {
                                int rndpass = Game1.Rnd.Next(0, 5);

                                if (rndpass == 0)
                                    res = 4;
                            }

                            // olditems keeps the previous array, so the first slots of the resized
                            // list copy its entries and only the added slots are filled from the
                            // template.
                            if (res != monsterToSet.battledata.ActiveDiceList.Length)
                            {
                                DiceType[] olditems = new DiceType[monsterToSet.battledata.ActiveDiceList.Length];
                                olditems = monsterToSet.battledata.ActiveDiceList;
                                monsterToSet.battledata.ActiveDiceList = new DiceType[res + 0];

                                for (int i = 0; i < monsterToSet.battledata.ActiveDiceList.Length; i++)
                                {
                                    if (i < olditems.Length)
                                        monsterToSet.battledata.ActiveDiceList[i] = olditems[i];
                                    else
                                    {
                                        int FailSafeCounter = 0;

                                        bool foundvaliditem = false;
                                        while (foundvaliditem == false)
                                        {
                                            // Picks an index below max(2,
                                            // AverageHighestDiceUnlocked) into this monster
                                            // template's UnlockableDiceList; it is accepted only
                                            // when in range and not DiceType.None.
                                            int modifieddiceValueTofind = Game1.Rnd.Next(0, System.Math.Max(2,AverageHighestDiceUnlocked));

                                            if (modifieddiceValueTofind < MonsterData.monstersdataobjects[monsterToSet.TemplateCharacterArrayIndexID].UnlockableDiceList.Length)
                                            {
                                                if (MonsterData.monstersdataobjects[monsterToSet.TemplateCharacterArrayIndexID].UnlockableDiceList[modifieddiceValueTofind] != DiceType.None)
                                                {
                                                    monsterToSet.battledata.ActiveDiceList[i] = MonsterData.monstersdataobjects[monsterToSet.TemplateCharacterArrayIndexID].UnlockableDiceList[modifieddiceValueTofind];
                                                    foundvaliditem = true;
                                                }
                                            }

                                            // The loop runs at most 11 times; after that the slot
                                            // falls back to DiceType.Attack so it always ends.
                                            FailSafeCounter++;
                                            if (FailSafeCounter > 10)
                                            {
                                                monsterToSet.battledata.ActiveDiceList[i] = DiceType.Attack;
                                                foundvaliditem = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Sums item count, rarity, dice count, highest built die and max health for each assigned
        /// pet and then the hero, and divides by the unit count. The hero is always counted, so the
        /// divisor is at least 1.
        /// </summary>
        private static void GetPartyStrength(Hero hero,out int NumberOfUnitsInParty, out int ItemsHeldByPlayerParty, out int AverageItemRarity, out int TotalDice, out int AverageHP, out int AverageHighestDiceUnlocked)
        {
            NumberOfUnitsInParty = 0;
            ItemsHeldByPlayerParty = 0;
            AverageItemRarity = 0;
            TotalDice = 0;
            AverageHP = 0;
            AverageHighestDiceUnlocked = 0;

            int maxhealth = 0;

            for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                // A slot value of -1 or less marks an empty party position; any other value
                // indexes hero.PetMonsters.
                if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                {
                    int itemcount = 0;
                    int rarity = 0;
                    int dicecount = 0;
                    int highestdiceunlocked = 0;
                    // maxhealth goes by ref, so each call adds that unit's MaxHealth to one
                    // running total instead of returning its own value.
                    GetSTrenthOfSMartObject(hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster, out itemcount, out rarity, ref maxhealth, out dicecount, out highestdiceunlocked);
                    NumberOfUnitsInParty += 1;
                    ItemsHeldByPlayerParty += itemcount;
                    AverageItemRarity += rarity;
                    TotalDice += dicecount;
                    AverageHighestDiceUnlocked += highestdiceunlocked;
                }
            }
            
            {
                int itemcount = 0;
                int rarity = 0;
                int dicecount = 0;
                int highestdiceunlocked = 0;
                GetSTrenthOfSMartObject(hero, out itemcount, out rarity, ref maxhealth, out dicecount, out highestdiceunlocked);
                NumberOfUnitsInParty += 1;
                ItemsHeldByPlayerParty += itemcount;
                AverageItemRarity += rarity;
                TotalDice += dicecount;
                AverageHighestDiceUnlocked += highestdiceunlocked;
            }


            AverageHighestDiceUnlocked = AverageHighestDiceUnlocked / NumberOfUnitsInParty;

            // The item average rounds up while the others truncate: 4 items over 3 units gives 2,
            // but 4 dice over 3 units gives 1.
            ItemsHeldByPlayerParty = (int)System.Math.Ceiling((double)ItemsHeldByPlayerParty / (double)NumberOfUnitsInParty);

            AverageItemRarity = AverageItemRarity / NumberOfUnitsInParty;
            TotalDice = TotalDice / NumberOfUnitsInParty;

            AverageHighestDiceUnlocked = AverageHighestDiceUnlocked / NumberOfUnitsInParty;

            // The summed max health becomes AverageHP, e.g. 120 + 80 + 100 over 3 units gives 100.
            maxhealth /= NumberOfUnitsInParty;
            AverageHP = maxhealth;
        }

        internal static void ModifyBoss(SmartObject[] monsters, Hero hero)
        {
            // Uses the same area-progress gate as SetAIHyperMonsterForLevel.
            if (Player.CompletedLevelsPerArea[LevelUnlockingCalculator.GetWorldZoneToInt(WorldMap.ActiveAreainWorldMap)] >= Game1.ActiveLevel - Game1.ActiveLevelAreaModifier)
            {
                // A chancevalue of 0 triggers the upgrade. The tests run in order and each one
                // that matches overwrites the last, so the highest threshold the player meets
                // decides: 1 in 5 by default, 1 in 3 past 20 levels and XP 4, then 1 in 2.
                int chancevalue = Game1.Rnd.Next(0, 5);

                if (Player.LevelsPlayed > 20 && hero.battledata.CurrentXPLevel > 4)
                {
                    chancevalue = Game1.Rnd.Next(0, 3);
                }
                if (Player.LevelsPlayed > 60 && hero.battledata.CurrentXPLevel > 10)
                {
                    chancevalue = Game1.Rnd.Next(0, 2);
                }
                // Forcing every result except 4 to 0 turns the odds around: 4 in 5 here, and 19 in
                // 20 in the next block.
                if (Player.LevelsPlayed > 80 && hero.battledata.CurrentXPLevel > 20)
                {
                    chancevalue = Game1.Rnd.Next(0, 5);

                    if (chancevalue != 4)
                        chancevalue = 0;
                }
                if (Player.LevelsPlayed > 120 && hero.battledata.CurrentXPLevel > 35)
                {
                    chancevalue = Game1.Rnd.Next(0, 20);

                    if (chancevalue != 4)
                        chancevalue = 0;
                }

                if (chancevalue == 0)//upgrade the boss health in some instances.
                {
                    // The boss target is a percentage of the hero's max health, not the boss's
                    // own. Example: hero 200 with a roll of 110 gives 220.
                    int basemaxvalue = hero.battledata.MaxHealth;

                    int healthmodifier = 100;

                    if (hero.battledata.CurrentXPLevel <= 10)
                        healthmodifier = Game1.Rnd.Next(90, 120);

                    if (hero.battledata.CurrentXPLevel > 10)
                        healthmodifier = Game1.Rnd.Next(100, 130);
                    else if (hero.battledata.CurrentXPLevel > 20)
                        healthmodifier = Game1.Rnd.Next(120, 150);
                    else if (hero.battledata.CurrentXPLevel > 30)
                        healthmodifier = Game1.Rnd.Next(140, 180);

                    basemaxvalue = (int)((float)basemaxvalue * (float)healthmodifier * 0.01f);

                    // Only monsters[0] is treated as the boss, and it changes only when its
                    // current Health is below the target.
                    if (monsters[0].battledata.Health < basemaxvalue)
                    {
                        // Growth applies only to bosses with a scale under 50. The percentage is
                        // healthmodifier plus or minus 20, clamped to 100-170, so the boss never
                        // shrinks and grows at most 1.7 times.
                        if (monsters[0].scale < 50f)
                        {
                            float scalemodifier = Game1.Rnd.Next(healthmodifier - 20, healthmodifier + 20);
                            scalemodifier = System.Math.Max(scalemodifier, 100f);
                            scalemodifier = MathHelper.Clamp(scalemodifier, 100f, 170f);
                            monsters[0].scale *= scalemodifier * 0.01f;
                        }

                        monsters[0].battledata.MaxHealth = basemaxvalue;
                        monsters[0].battledata.Health = monsters[0].battledata.MaxHealth;
                        monsters[0].battledata.characterhealthbar.FullHealthValue = monsters[0].battledata.Health;
                        monsters[0].battledata.characterhealthbar.SetHealthBarToFull();

                        Game1.GetRandomBrightColour(ref monsters[0].battledata.SecondaryColour.X, ref monsters[0].battledata.SecondaryColour.Y, ref monsters[0].battledata.SecondaryColour.Z, Game1.Rnd);
                    }
                }
            }
        }

        /// <summary>
        /// Grades one character; the results feed the sums in GetPartyStrength.
        /// </summary>
        private static void GetSTrenthOfSMartObject(SmartObject CharacterToGrade, out int ItemCount, out int RarityTotal, ref int HPValue, out int DiceAssignedCount, out int HighestDiceUnlockedAndBuilt)
        {
            ItemCount = 0;
            RarityTotal = 0;
            DiceAssignedCount = 0;
            HighestDiceUnlockedAndBuilt = 0;

            for (int i = 0; i < CharacterToGrade.battledata.itemsheld.items.Length; i++)
            {
                // Only slots with an ItemID above 0 count, and each adds the Rarity stored for
                // that ID in ItemArray.
                if (CharacterToGrade.battledata.itemsheld.items[i].ItemID > 0)
                {
                    ItemCount += 1;
                    RarityTotal += ItemArray.itemsArray[CharacterToGrade.battledata.itemsheld.items[i].ItemID].Rarity;
                }
            }
            HPValue += CharacterToGrade.battledata.MaxHealth;

            int HighestUnitUnlockedValue = 0;

            // Counts dice slots assigned to a slot (SlotAssignedTo above -1) and tracks the last
            // index whose status is Unlocked_And_Built. Example: built, built, locked, built gives
            // 3; no built entries gives 0.
            for (int i = 0; i <CharacterToGrade.battledata.sDiceStatus.Length; i++)
            {
                if (CharacterToGrade.battledata.sDiceStatus[i].SlotAssignedTo > -1)
                    DiceAssignedCount += 1;

                if (CharacterToGrade.battledata.sDiceStatus[i].dicestatus == DiceStatus.Unlocked_And_Built)
                    HighestUnitUnlockedValue = i;
            }

            HighestDiceUnlockedAndBuilt += HighestUnitUnlockedValue;
        }
    }
}
