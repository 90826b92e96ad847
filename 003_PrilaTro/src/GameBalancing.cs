/*
 * Builds treasure chest contents and prices related loot actions. SetTreasureChestContents first
 * sets the shared PercentChanceOfRareCrate from the chest count. During the items tutorial it then
 * fills every chest with Item. Otherwise it builds a pool the size of the chest count, holding an
 * optional ultra-rare in slot 0, rare rolls in the next third and standard rolls everywhere else,
 * and copies random pool entries into the chests. The helpers draw from Game1.Rnd.
 */
using System;

namespace PrilaTro
{
    static class GameBalancing
    {
        public static int totalPossibleNumberOfShardsObtainedFromSmashing = 20;

        public static int PercentChanceOfRareCrate = 0;
        /// <summary>
        /// Needs at least two chests, because pool slots 0 and 1 are written first; the returned
        /// array has one entry per chest.
        /// </summary>
        public static TreasureContents[] SetTreasureChestContents(int NumberOfChests, int RarityOfMonsterTraded, Random Rnd)
        {
            TreasureContents[] contents = new TreasureContents[NumberOfChests];
            TreasureContents[] unasignedcontents = new TreasureContents[NumberOfChests];
            unasignedcontents[0] = TreasureContents.Money_Minimum;
            unasignedcontents[1] = TreasureContents.Item;

            // Must run before the pool is filled, because SetItemsIntounasignedcontents reads the
            // chance this sets; it also runs on the tutorial path.
            GameBalancing.SetPercentOfRareCrate(NumberOfChests);

            if (Game1.TutoialForItemsActive)
            {
                for (int i = 0; i < contents.Length; i++)
                {
                    contents[i] = TreasureContents.Item;
                }
                return contents;
            }

            // Refills the pool, so the two seeds above are replaced by the random draw.
            SetItemsIntounasignedcontents(unasignedcontents);

            RandomizeDistributionOfUnnasignedContentsToContents(contents, unasignedcontents);

            return contents;

        }

        private static void SetItemsIntounasignedcontents(TreasureContents[] unasignedcontents)
        {
            // This is the number of slots after slot 0 that get a rare roll: one third of the
            // pool, truncated, so 10 chests give slots 1 to 3 and 2 chests give none.
            int Amount = (int)(unasignedcontents.Length * 0.333f);
            for (int i = 0; i < unasignedcontents.Length; i++)
            {
                unasignedcontents[i] = TreasureContents.None;
            }

            int RND = Game1.Rnd.Next(0, 100);

            if(RND < PercentChanceOfRareCrate)
                unasignedcontents[0] = GameBalancing.GetRandomUltraRareItem();

            bool RareAssigned = false;
            // Slots 1 through Amount get a rare roll. RareAssigned carries across iterations, so
            // only the first roll uses the better odds.
            for (int i = 1; i < Amount + 1; i++)
            {
                if (i < unasignedcontents.Length)
                    unasignedcontents[i] = GameBalancing.TryToGetRareItem(ref RareAssigned);

            }

            bool AssignedMoney_Minimum = false;
            bool AssignedItem_Common = false;
            // Every None slot is redrawn until GetRandomStandardItem reports success. The two
            // flags let Money_Minimum and Item appear at most once from this pass. Results 1 to 3
            // always succeed, so the loop ends.
            for (int i = 0; i < unasignedcontents.Length; i++)
            {
                if ((int)unasignedcontents[i] == (int)TreasureContents.None)
                {
                    bool Found = false;
                    while (Found == false)
                    {
                        unasignedcontents[i] = unasignedcontents[i] = GameBalancing.GetRandomStandardItem(ref Found, ref AssignedMoney_Minimum, ref AssignedItem_Common);
                    }
                }
            }
        }

        /// <summary>
        /// Rolls 0 to 5. A 0 gives Money_Minimum and a 4 gives Item, each only while its flag is
        /// false. A 1, 2 or 3 gives Money_Low, Money_Mid or Item_Common. A 5, or a repeat of a
        /// one-off already used, sets found to false and returns None for the caller to retry.
        /// </summary>
        private static TreasureContents GetRandomStandardItem(ref bool found, ref bool FoundMoney_Minimum, ref bool FoundItem)
        {
            found = true;
            TreasureContents result = TreasureContents.None;
            int rnd = Game1.Rnd.Next(0, 6);
            if (rnd == 0)
            {
                if (FoundMoney_Minimum == false)
                {
                    FoundMoney_Minimum = true;
                    result = TreasureContents.Money_Minimum;
                }
                   else
                       found = false;
            }
            else if (rnd == 1)
            {
                result = TreasureContents.Money_Low;
            }
            else if (rnd == 2)
            {
                result = TreasureContents.Money_Mid;
            }
            else if (rnd == 3)
            {
                result = TreasureContents.Item_Common;
            }
            else if (rnd == 4)
            {
                if (FoundItem == false)
                {
                    FoundItem = true;
                    result = TreasureContents.Item;
                }
                else
                    found = false;
            }
            else
                found = false;


            return result;
        }

        private static TreasureContents GetRandomUltraRareItem()
        {
            TreasureContents result = TreasureContents.None;

            int rnd = Game1.Rnd.Next(0, 3);

            if (rnd == 0)
                result = TreasureContents.Dice_Uncut_High;
            else if (rnd == 1)
                result = TreasureContents.DiceShard_VeryRare;
            else
                result = TreasureContents.Item_UltraRare;

            return result;
        }



        /// <summary>
        /// A 0 to 8 roll is always drawn. On the first call the flag is false, so that roll is
        /// replaced by a 0 to 4 roll and the flag is set. Values 0, 1, 3 and 4 map to rewards and
        /// the rest give None, so the first call yields a reward 4 times in 5 and later calls 4
        /// times in 9.
        /// </summary>
        private static TreasureContents TryToGetRareItem(ref bool RareAssigned)
        {
            TreasureContents result = TreasureContents.None;
            int rnd = Game1.Rnd.Next(0,9);
 			if(RareAssigned == false)
            {
                rnd = Game1.Rnd.Next(0, 5);
            RareAssigned = true;
            }
             
            if (rnd == 0)
                result = TreasureContents.DiceSHard;
            else if (rnd == 1)
                result = TreasureContents.DiceSHardRare_Or_Element;
            else if (rnd == 3)
                result = TreasureContents.Item;
            else if (rnd == 4)
                result = TreasureContents.MoneyUltraHigh;

            return result;
        }

        /// <summary>
        /// Fills chests in order, picking a random pool index each time and skipping None entries.
        /// Picks are made with replacement, so one pool entry can land in several chests and
        /// another in none. The loop ends once every chest is filled.
        /// </summary>
        private static void RandomizeDistributionOfUnnasignedContentsToContents(TreasureContents[] contents, TreasureContents[] unasignedcontents)
        {
            bool FoundEmptySpace = false;
            int Current = 0;
            while (FoundEmptySpace == false)
            {
                if (Current < contents.Length)
                {
                    int RND = Game1.Rnd.Next(0, unasignedcontents.Length);

                    if ((TreasureContents)unasignedcontents[RND] != TreasureContents.None)
                    {
                        contents[Current] = unasignedcontents[RND];
                        Current++;
                    }
                }
                else
                {
                    FoundEmptySpace = true;
                }
            }
        }

        /// <summary>
        /// Enabled unless the player has no unlocked levels in area index 2.
        /// </summary>
        internal static bool IsDealNoDealEnabled()
        {
             bool isEnabled =  true;
            if (Player.UnlockedLevelsPerArea[2] == 0)
                isEnabled = false;
             
            return isEnabled;
        }



        /// <summary>
        /// Maps the chests still left to a gold price for smashing: 10 chests cost 10, each chest
        /// fewer adds 10 up to 70 at 4, and 3 chests cost 100. Any other count gives the pick-crate
        /// text and a NumberOfItems of 0. CoinsNotUncutDice is always true.
        /// </summary>
        internal static string GetTreasureChestSmashingStringandCost(int CurrentNumberOfChests, int StartingChests, out bool CoinsNotUncutDice, out int NumberOfItems)
        {
            CoinsNotUncutDice = true;
            NumberOfItems = 0;
            string S = "";
            switch (CurrentNumberOfChests)
            {
                case 10:
                    NumberOfItems = 10;
                    S = AllGameText.GameBalancing_DestroyFor + NumberOfItems + AllGameText.GameBalancing_Gold;
                    break;
                case 9:
                    NumberOfItems = 20;
                    S = AllGameText.GameBalancing_DestroyFor + NumberOfItems + AllGameText.GameBalancing_Gold;
                    break;
                case 8:
                    NumberOfItems = 30;
                    S = AllGameText.GameBalancing_DestroyFor + NumberOfItems + AllGameText.GameBalancing_Gold;
                    break;
                case 7:
                    NumberOfItems = 40;
                    S = AllGameText.GameBalancing_DestroyFor + NumberOfItems + AllGameText.GameBalancing_Gold;
                    break;
                case 6:
                    NumberOfItems = 50;
                    S = AllGameText.GameBalancing_DestroyFor + NumberOfItems + AllGameText.GameBalancing_Gold;
                    break;
                case 5:
                    NumberOfItems = 60;
                    S = AllGameText.GameBalancing_DestroyFor + NumberOfItems + AllGameText.GameBalancing_Gold;
                    break;
                case 4:
                    NumberOfItems = 70;
                    S = AllGameText.GameBalancing_DestroyFor + NumberOfItems + AllGameText.GameBalancing_Gold;
                    break;
                case 3:
                    NumberOfItems = 100;
                    S = AllGameText.GameBalancing_DestroyFor + NumberOfItems + AllGameText.GameBalancing_Gold;
                    break;
                default:
                    S = AllGameText.GameBalancing_PickCrate;
                    break;

            }
            return S;
        }

        /// <summary>
        /// The initial 10 is always overwritten. Three or fewer chests give 5 percent, each extra
        /// chest adds 5 up to 35 at 9, and 10 or more give 40.
        /// </summary>
        private static void SetPercentOfRareCrate(int NumberOfChests)
        {
            PercentChanceOfRareCrate = 10;
            if (NumberOfChests <= 3)
                PercentChanceOfRareCrate = 5;
            else if(NumberOfChests <= 4)
                PercentChanceOfRareCrate = 10;
            else if(NumberOfChests <= 5)
                PercentChanceOfRareCrate = 15;
            else if(NumberOfChests <= 6)
                PercentChanceOfRareCrate = 20;
            else if(NumberOfChests <= 7)
                PercentChanceOfRareCrate = 25;
            else if(NumberOfChests <= 8)
                PercentChanceOfRareCrate = 30;
            else if (NumberOfChests <=9)
                PercentChanceOfRareCrate = 35;
            else
                PercentChanceOfRareCrate = 40;
        }

        /// <summary>
        /// Keeps drawing monster indexes, ignoring any at or above 30, until it finds one the
        /// player has not seen or captured; after more than 100 in-range draws it takes whatever
        /// comes. The chosen entry's count is incremented and forced to at least 1. The index is
        /// returned both as the result and through the out parameter.
        /// </summary>
        public static int IAPForMonster(Player localplayer, Random Rnd, Monster[,] Monsters, out int MonsterpediaSelectionOverrideValue)
        {
            bool Found = false;
            int attbemots = 0;
            int rnd = 0;

            while (Found == false)
            {
                rnd = Rnd.Next(0, MonsterData.monstersdataobjects.Length);
                if (rnd < 30)
                {
                    attbemots++;
                    if (attbemots > 100 || localplayer.MonstersSeenOrCaptured[rnd] <= 0)
                    {
                        localplayer.MonstersSeenOrCaptured[rnd] = localplayer.MonstersSeenOrCaptured[rnd] + 1;
                        if (localplayer.MonstersSeenOrCaptured[rnd] <= 0)
                            localplayer.MonstersSeenOrCaptured[rnd] = 1;

                        Found = true;
                    }
                }
            }
            MonsterpediaSelectionOverrideValue = rnd;
            return rnd;
        }
        
    }
}
