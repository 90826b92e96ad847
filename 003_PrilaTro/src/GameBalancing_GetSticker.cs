/*
 * Draws a sticker index from a gumball dispenser. The first call builds IndexesByLevel, a shared
 * cache of monster indexes grouped by StickerSetteir tier. Each call then picks a tier from the
 * dispenser's odds, optionally overrides it and caps it at the highest tier in the data. It
 * returns a random index from that tier's list, or -1 when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaTro
{
    class GameBalancing_GetSticker
    {
        /// <summary>
        /// Built once and never rebuilt, so it reflects the monster data at the first call; it has
        /// 10 lists, so tiers must be 0 to 9.
        /// </summary>
        internal static List<int>[] IndexesByLevel;

        internal static int GetStickerFromGumBallMachine(Dispensertype dispensertype, bool ForceSpecificTier = false, int SpecificTeirToBeRetrieved = -1)
        {
            bool BuildingTheList = false;
            if(IndexesByLevel == null)
            {
                IndexesByLevel = new List<int>[10];
                for (int i  = 0; i < IndexesByLevel.Length; i++)
                {
                    IndexesByLevel[i] =  new List<int>();
                }
                BuildingTheList = true;
            }

            int StickerIndexReturned = -1;
            int MaximumTier = 0;
            // MaximumTier is recomputed on every call; monsters with a negative tier are never
            // stored.
            for (int i = 0; i < MonsterData.monstersdataobjects.Length; i++)
            {
                if(MonsterData.monstersdataobjects[i].StickerSetteir > MaximumTier)
                {
                    MaximumTier = MonsterData.monstersdataobjects[i].StickerSetteir;
                }
                if(MonsterData.monstersdataobjects[i].StickerSetteir > -1)
                {
                    if (BuildingTheList)
                    {
                        IndexesByLevel[MonsterData.monstersdataobjects[i].StickerSetteir].Add(i);
                    }
                }
            }


            int TierToBeRetrieved = 0;
            int rnd = 0;
            switch (dispensertype)
            {
                  
                case Dispensertype.Red_0:
                     // Red rolls 0 to 24: tier 3 on 0, tier 2 on 1 to 2, tier 1 on 3 to 5, and
                     // tier 0 for the other 19 values.
                     rnd = Game1.Rnd.Next(0, 25);
                    if (rnd == 0)
                        TierToBeRetrieved = 3;
                    else if (rnd <= 2)
                        TierToBeRetrieved = 2;
                    else if (rnd <= 5)
                        TierToBeRetrieved = 1;
                    else
                        TierToBeRetrieved = 0;
                    break;

                case Dispensertype.Bronze_1:
                    // Bronze rolls 0 to 35 and mostly gives tier 1 (20 values), with tier 4 only
                    // on 35.
                    rnd = Game1.Rnd.Next(0, 36);
                    if (rnd < 10)
                        TierToBeRetrieved = 0;
                    else if (rnd < 30)
                        TierToBeRetrieved = 1;
                    else if (rnd < 33)
                        TierToBeRetrieved = 2;
                    else if (rnd < 35)
                        TierToBeRetrieved = 3;
                    else TierToBeRetrieved = 4;
                    break;

                case Dispensertype.Silver_2:
                    // Silver centres on tier 2 (28 of 50 values). Gold and Diamond use the same
                    // bands shifted up by one and two tiers, so Diamond ranges from 2 to 7.
                    rnd = Game1.Rnd.Next(0, 50);
                    if (rnd < 4)
                        TierToBeRetrieved = 0;
                    else if (rnd < 12)
                        TierToBeRetrieved = 1;
                    else if (rnd < 40)
                        TierToBeRetrieved = 2;
                    else if (rnd < 45)
                        TierToBeRetrieved = 3;
                    else if (rnd < 47)
                        TierToBeRetrieved = 4;
                    else TierToBeRetrieved = 5;
                    break;

                    
                case Dispensertype.Gold_3:
                    rnd = Game1.Rnd.Next(0, 50);
                    if (rnd < 4)
                        TierToBeRetrieved = 1;
                    else if (rnd < 12)
                        TierToBeRetrieved = 2;
                    else if (rnd < 40)
                        TierToBeRetrieved = 3;
                    else if (rnd < 45)
                        TierToBeRetrieved = 4;
                    else if (rnd < 47)
                        TierToBeRetrieved = 5;
                    else TierToBeRetrieved = 6;
                    break;
                case Dispensertype.Diamond_4:
                     rnd = Game1.Rnd.Next(0, 50);
                    if (rnd < 4)
                        TierToBeRetrieved = 2;
                    else if (rnd < 12)
                        TierToBeRetrieved = 3;
                    else if (rnd < 40)
                        TierToBeRetrieved = 4;
                    else if (rnd < 45)
                        TierToBeRetrieved = 5;
                    else if (rnd < 47)
                        TierToBeRetrieved = 6;
                    else TierToBeRetrieved = 7;
                    break;
                // An unknown dispenser keeps tier 0.
                default:
                    break;
            }


            // A forced tier replaces the rolled one and still goes through the cap below. It is
            // used as a list index, so it must be 0 or more.
            if(ForceSpecificTier)
            {
                TierToBeRetrieved = SpecificTeirToBeRetrieved;
            }
            // The cap only stops indexing past the highest tier that exists; a lower tier can
            // still have an empty list.
            TierToBeRetrieved = Math.Min(TierToBeRetrieved, MaximumTier);
 

            // Next(0, 0) returns 0, so an empty list gives a start of 0 without throwing.
            int rndindex = Game1.Rnd.Next(0, IndexesByLevel[TierToBeRetrieved].Count);
            bool Found = false;
            int InfiniteAvoider = 0;
            // The inner loop takes the entry at rndindex, so a nonempty list returns on the first
            // pass. An empty list fails each pass, and after four passes the result is -1.
            while (Found == false)
            {
                for (int i = rndindex; i < IndexesByLevel[TierToBeRetrieved].Count; i++)
                {
                    if (Found == false)
                    {
                        StickerIndexReturned = IndexesByLevel[TierToBeRetrieved][i];
                        Found = true;
                    }
                }

                if (Found == false)
                {
                    
                    rndindex = 0;
                    InfiniteAvoider++;
                }
                if (InfiniteAvoider > 3 && Found == false)
                {
                    Found = true;
                    StickerIndexReturned = -1;
                }

            }
   



            return StickerIndexReturned;

        }
    }
}
