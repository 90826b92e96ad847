/*
 * Works out dice smasher odds and shard counts for a given number of dice to smash. GetPercentage
 * holds a lookup table, and GetPercentChanceAsString_OLD2013 turns that table into four display
 * strings. GetPercentageChanceFromSmashV2 computes a separate set of values from linear formulas.
 */
using Microsoft.Xna.Framework;
using System;

namespace PrilaTro
{
    class GameBalancing_DiceSmasher_PercentageChanceOfSuccess
    {
        /// <summary>
        /// Covers 1 to 10 dice; any other count, including 0, keeps the single-die defaults.
        /// PercentChance is 4 per die, and the shard roll bounds are count + 1 and count + 3. The
        /// ultra-rare count and the rare-or-better minimum step up unevenly: 7 dice give 28
        /// percent, 3 ultra-rare shards, bounds 8 to 10 and a minimum of 3.
        /// </summary>
        public static void GetPercentage( out int PercentChance, out int NumberOfUltraRareShards,  out int LowShardRND, out int HighShardRND , int NumberOfDiceToSmash, out int RareShardOrUltraRareMinimum)
        {
            PercentChance = 4;
            NumberOfUltraRareShards = 1;
            LowShardRND = 2;
            HighShardRND = 4;
            RareShardOrUltraRareMinimum = 1;
            if(NumberOfDiceToSmash == 2)
            {
                PercentChance = 8;
                LowShardRND = 3;
                HighShardRND = 5;
                RareShardOrUltraRareMinimum = 1;
            }
            else if (NumberOfDiceToSmash == 3)
            {
                PercentChance = 12;
                LowShardRND = 4;
                HighShardRND = 6;
                RareShardOrUltraRareMinimum = 2;
            }
            else if (NumberOfDiceToSmash == 4)
            {
                PercentChance = 16;
                NumberOfUltraRareShards = 2;
                LowShardRND = 5;
                HighShardRND = 7;
                RareShardOrUltraRareMinimum =2;
            }
            else if (NumberOfDiceToSmash == 5)
            {
                PercentChance = 20;
                NumberOfUltraRareShards = 2;
                LowShardRND = 6;
                HighShardRND = 8;
                RareShardOrUltraRareMinimum = 3;
            }
            else if (NumberOfDiceToSmash == 6)
            {
                PercentChance = 24;
                NumberOfUltraRareShards = 2;
                LowShardRND = 7;
                HighShardRND = 9;
                RareShardOrUltraRareMinimum = 3;
            }
            else if (NumberOfDiceToSmash == 7)
            {
                PercentChance = 28;
                NumberOfUltraRareShards = 3;
                LowShardRND = 8;
                HighShardRND = 10;
                RareShardOrUltraRareMinimum = 3;
            }
            else if (NumberOfDiceToSmash == 8)
            {
                PercentChance = 32;
                NumberOfUltraRareShards = 3;
                LowShardRND = 9;
                HighShardRND = 11;
                RareShardOrUltraRareMinimum =4;
            }
            else if (NumberOfDiceToSmash == 9)
            {
                PercentChance = 36;
                NumberOfUltraRareShards = 4;
                LowShardRND = 10;
                HighShardRND = 12;
                RareShardOrUltraRareMinimum = 4;
            }
            else if (NumberOfDiceToSmash == 10)
            {
                PercentChance = 40;
                NumberOfUltraRareShards = 5;
                RareShardOrUltraRareMinimum = 5;
                LowShardRND = 11;
                HighShardRND = 13;
            }
    
        }


        
     
        /// <summary>
        /// Scales linearly: shards are twice the dice, the ultra chance is one percent per die and
        /// the rare chance 2.5 percent per die, so 6 dice give 12 shards, 6 and 15.0. The rare
        /// minimum is 0 below 5 dice, 1 for 5 to 7 and 2 from 8, and one ultra is guaranteed only
        /// from 10 dice. FactorialOnOneHundredPercent is always 2.
        /// </summary>
        internal static void GetPercentageChanceFromSmashV2(out int NumberOfShards, out int PercentChanceOfUltra, out float PercentChanceOfRare, int NumberOfDiceToSmash, out int RareMinumum, out int UltraMinimum, out int FactorialOnOneHundredPercent)
        {
            RareMinumum = 0;
            UltraMinimum = 0;
            NumberOfShards = NumberOfDiceToSmash * 2;
            PercentChanceOfUltra = NumberOfDiceToSmash;
            PercentChanceOfRare = NumberOfDiceToSmash * 2.5f;

            if(NumberOfDiceToSmash >= 8)
            {
                RareMinumum = 2;
            }else if(NumberOfDiceToSmash >= 5)
            {
                RareMinumum = 1;
            }

            if(NumberOfDiceToSmash >= 10)
            { 
                UltraMinimum = 1;

            }

            FactorialOnOneHundredPercent = 2;
            

        }


        public static void GetPercentChanceAsString_OLD2013(int NumberOfDiceToBeSmashed, out string String_UltraRare, out string String_UltraRare2, out string String_RareShard, out string String_RareShard2)
        {
            int PercentChance = 0;
            int NumberOfUltraRareShards = 0;
            int LowShardRND = 0;
            int HighShardRND = 0;
            int RareShardOrUltraRareMinimum = 0;


            // Fetched before the zero check, so for 0 dice the defaults are computed and then
            // ignored.
            GetPercentage( out PercentChance,  out NumberOfUltraRareShards,  out LowShardRND,  out HighShardRND , NumberOfDiceToBeSmashed, out RareShardOrUltraRareMinimum);

            // With no dice, the strings prompt the player to add dice and smash instead of showing
            // odds.
            if(NumberOfDiceToBeSmashed == 0)
            {
                String_UltraRare = AllGameText.DiceSmasher_AddDice;
                String_UltraRare2 = AllGameText.DiceSmasher_Smash;
                String_RareShard = "";
                String_RareShard2 = "";
                return;
            }
            // A single ultra-rare shard reads as a plain percentage. Larger counts use the up-to
            // wording and plural shard text, so 9 dice show 36 with up-to text and 4 shards.
            if (NumberOfUltraRareShards == 1)
            {
                    String_UltraRare = PercentChance + AllGameText.DiceSmasher_Percentage;
                    String_UltraRare2 = NumberOfUltraRareShards + AllGameText.DiceSmasher_UltraRareShard;

            }
            else
            {
                String_UltraRare = PercentChance + AllGameText.DiceSmasher_PercentageUpTo;
                String_UltraRare2 = NumberOfUltraRareShards + AllGameText.DiceSmasher_UltraRareShards;
            }
            if (RareShardOrUltraRareMinimum == 0)
            {
                String_RareShard = "";
                String_RareShard2 = AllGameText.DiceSmasher_AddMore;
            }
            else
            {
                String S = "";
                // Adds a plural s when more than one rare-or-better shard is guaranteed, so 3 dice
                // show a guarantee of 2 with the s.
                if (RareShardOrUltraRareMinimum > 1)
                    S = "s";
                String_RareShard = AllGameText.DiceSmasher_Guarantee + RareShardOrUltraRareMinimum;
                String_RareShard2 = AllGameText.DiceSmasher_RareOrBetter + S;

            }


        }

       

    }
        

    
}
