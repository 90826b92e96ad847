/*
 * Keeps a running tally of loot gathered, grouped into rarity bands, along with a single point
 * score for that loot. Each Add method bumps one counter, or appends a monster, and then
 * recomputes the whole score from scratch in SetEnhancementValue. Everything is static and shared.
 * ResetEnhancmentIngriedients has to run first, because the recompute walks the monster list and
 * that list is only created there.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class Enhancement_Ingriedients
    {

        /// <summary>
        /// Item counts by band, filled by AddItem from each item's Rarity.
        /// </summary>
        internal static int CommonItems;
        internal static int NormalItems;
        internal static int RareItems;
        internal static int UltraRareItems;

        /// <summary>
        /// Dice shard counts. The four elemental kinds share one counter.
        /// </summary>
        internal static int NomalDiceShards;
        internal static int RareDiceShards;
        internal static int UltraRareDiceShards;
        internal static int ElementalDiceShards;
        internal static int UncutDice;

        internal static int Coins;

        // list of monsters - ID and Rarity       must exist!
        internal static List<Vector2> MonsterList_MonsterID_withRarity;

        /// <summary>
        /// Total score, rebuilt in full each time SetEnhancementValue runs rather than added to.
        /// </summary>
        internal static int CurrentEnhancementsCalueValue;

        /// <summary>
        /// Zeroes every counter and replaces the monster list with an empty one, ready for a fresh
        /// tally.
        /// </summary>
        public static void ResetEnhancmentIngriedients()
        {

            CommonItems = 0;
            NormalItems = 0;
            RareItems = 0;
            UltraRareItems = 0;
            NomalDiceShards = 0;
            RareDiceShards = 0;
            UltraRareDiceShards = 0;
            ElementalDiceShards = 0;
            UncutDice = 0;
            Coins = 0;
            MonsterList_MonsterID_withRarity = new List<Vector2>();

        }

        /// <summary>
        /// Stores the monster's ID in X and its rarity in Y, both as floats, so the score can be
        /// priced per monster later.
        /// </summary>
        public static void AddMonster(int MonsterID)
        {
            Vector2 temp = new Vector2(MonsterID, MonsterData.monstersdataobjects[MonsterID].Rarity);
            MonsterList_MonsterID_withRarity.Add(temp);
            SetEnhancementValue();
        }

        /// <summary>
        /// Health counts as elemental together with Forest, fire and water. Any other shard type
        /// changes no counter, but the score is still recomputed.
        /// </summary>
        public static void AddDiceShard(DiceShardType diceshardType)
        {
            if (diceshardType == DiceShardType.Common)
            {
                NomalDiceShards++;
            }
            else
            if (diceshardType == DiceShardType.rare)
            {
                RareDiceShards++;
            }
            else
            if (diceshardType == DiceShardType.Ultra_Rare)
            {
                UltraRareDiceShards++;
            }
            else
            if ((diceshardType == DiceShardType.Forest) || (diceshardType == DiceShardType.Health) || (diceshardType == DiceShardType.fire) || (diceshardType == DiceShardType.water))
            {
                ElementalDiceShards++;
            }

            SetEnhancementValue();

        }

        public static void AddCoins(int CoinCount)
        {
            Coins += CoinCount;
            SetEnhancementValue();
        }

        /// <summary>
        /// Bands: rarity 1 or below is common, 2 to 3 is normal, 4 to 5 is rare, and above 5 is
        /// ultra rare. For example, a rarity of 3 lands in NormalItems.
        /// </summary>
        public static void AddItem(int ItemID)
        {
            if (ItemArray.itemsArray[ItemID].Rarity <= 1)
            {
                CommonItems++;
            }
            else
            if (ItemArray.itemsArray[ItemID].Rarity < 4)
            {
                NormalItems++;
            }
            else
            if (ItemArray.itemsArray[ItemID].Rarity < 6)
            {
                RareItems++;
            }
            else
            if (ItemArray.itemsArray[ItemID].Rarity > 5)
            {
                UltraRareItems++;
            }
            SetEnhancementValue();
        }

        /// <summary>
        /// Only the counter changes here. The uncut dice reach CurrentEnhancementsCalueValue on the
        /// next recompute that another Add call triggers.
        /// </summary>
        public static void AddUncutDice(int NumberOfUncutDice)
        {
            UncutDice += NumberOfUncutDice;

            //no event for this!

        }

        /// <summary>
        /// Point prices are local constants multiplied by each counter. For example, 2 common
        /// items, 1 rare shard, 10 coins and one monster of rarity 2 give 20 + 400 + 10 + 750 =
        /// 1180.
        /// </summary>
        private static void SetEnhancementValue()
        {
            int Point_CommonItems = 10;
            int Point_NormalItems = 25;
            int Point_RareItems = 100;
            int Point_UltraRareItems = 500;
            int Point_NomalDiceShards = 150;
            int Point_RareDiceShards = 400;
            int Point_UltraRareDiceShards = 800;
            int Point_ElementalDiceShards = 450;
            int Point_UncutDice = 2000;
            int Point_Coins = 1;
            int Point_Monster = 150;
            int Point_MonsterRarity = 150;
            CurrentEnhancementsCalueValue = 0;
            CurrentEnhancementsCalueValue += CommonItems * Point_CommonItems;
            CurrentEnhancementsCalueValue += NormalItems * Point_NormalItems;
            CurrentEnhancementsCalueValue += RareItems * Point_RareItems;
            CurrentEnhancementsCalueValue += UltraRareItems * Point_UltraRareItems;
            CurrentEnhancementsCalueValue += NomalDiceShards * Point_NomalDiceShards;
            CurrentEnhancementsCalueValue += RareDiceShards * Point_RareDiceShards;
            CurrentEnhancementsCalueValue += UltraRareDiceShards * Point_UltraRareDiceShards;
            CurrentEnhancementsCalueValue += ElementalDiceShards * Point_ElementalDiceShards;
            //Non Incremental
            CurrentEnhancementsCalueValue += UncutDice * Point_UncutDice;

            CurrentEnhancementsCalueValue += Coins * Point_Coins;

            foreach (Vector2 monty in MonsterList_MonsterID_withRarity)
            {
                // Each monster is worth a flat 150 plus rarity × 2 × 150, truncated to int. So
                // rarity 2 adds 150 + 600 = 750.
                CurrentEnhancementsCalueValue += Point_Monster + (int)(monty.Y * 2 * Point_MonsterRarity);
            }
        }

    }
}
