/*
 * Works out the price of a PVP upgrade-tree entry from its index alone, in steps of 500 with a
 * floor of 500.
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
    class PVPUpgradeTreePurchaseCosts
    {
        internal static int GetPriceForPurchase(int EntryIndex, PVP_UpgradeTree.UpgradeTree_EntryState status)
        {
            int returnvalue = 0;

            // Integer division groups indexes in fours: index 7 gives (8/4)*500 = 1000, and
            // indexes 0 to 2 give 0.
            returnvalue = ((EntryIndex + 1) / 4) * 500;

            // Lifts those zero results to the 500 minimum.
            returnvalue = System.Math.Max(500, returnvalue);

            return returnvalue;
        }
    }
}
