/*
 * Returns a fixed display name for a tier and set pair, using a switch on the tier and if-else
 * chains on the set. Tiers 0 to 5 each hold five names, and the last name catches any set that is
 * not 0 to 3. Tiers 6 and 7 hold two names and one name. Anything unmatched returns the
 * single-space default.
 */
using System.Linq;

namespace PrilaTro.StickerCollectionScreen
{
    class rev_StickerGroupName
    {

        /// <summary>
        /// Gets the name of the sticker group.
        /// </summary>
        /// <param name="Tier">which tier of stickers to draw from</param>
        /// <param name="Set"> set </param>
        internal static string GetStickerGroupName(int Tier, int Set)
        {
            // A single space is returned for any tier outside 0 to 7. It is also returned for tier
            // 6 sets other than 0 and 1, and for tier 7 sets other than 0.
            string NameToProvide = " ";
            switch (Tier)
            {

                case 0://normal
                    // In tiers 0 to 5, only sets 0 to 3 are tested exactly. Set 4, a negative set
                    // or any larger value all get the fifth name, so tier 0 with set 9 yields
                    // cephalopods.
                    if (Set == 0)// aviens
                    {
                        NameToProvide = "Avians";
                    }
                    else if (Set == 1)//boxy squares
                    {
                        NameToProvide = "Monoids";

                    }
                    else if (Set == 2)//hexagons
                    {
                        NameToProvide = "insectons";
                    }
                    else if (Set == 3)//weird spices
                    {
                        NameToProvide = "Trycloidians";

                    }
                    else
                    {
                        NameToProvide = "cephalopods";

                    }
                    break;
                case 1://rare
                    // The same pattern holds here: the else branch also covers negative and
                    // out-of-range sets, so tier 1 with set -1 returns Eyecons.
                    if (Set == 0)
                    {
                        NameToProvide = "Demonics";
                    }
                    else if (Set == 1)
                    {
                        NameToProvide = "ConsolusCode";

                    }
                    else if (Set == 2)
                    {
                        NameToProvide = "Multiploids";
                    }
                    else if (Set == 3)
                    {
                        NameToProvide = "Edibullis";

                    }
                    else
                    {
                        NameToProvide = "Eyecons";

                    }
                    break;
                case 2://super cute and fluffy
                    // Set 4 and above, and negative sets, fall through to Tenticlaives.
                    if (Set == 0)
                    {
                        NameToProvide = "Bearpods";
                    }
                    else if (Set == 1)
                    {
                        NameToProvide = "Varix";

                    }
                    else if (Set == 2)
                    {
                        NameToProvide = "Gamoids";
                    }
                    else if (Set == 3)
                    {
                        NameToProvide = "Pixels";

                    }
                    else
                    {
                        NameToProvide = "Tenticlaives";

                    }
                    break;
                case 3://crazy scary and spooky
                    // Set 4 and above, and negative sets, fall through to Maws.
                    if (Set == 0)
                    {
                        NameToProvide = "Hauntenings";
                    }
                    else if (Set == 1)
                    {
                        NameToProvide = "Toxoids";

                    }
                    else if (Set == 2)
                    {
                        NameToProvide = "Gruesomes";
                    }
                    else if (Set == 3)
                    {
                        NameToProvide = "Latepoids";

                    }
                    else
                    {
                        NameToProvide = "Maws";

                    }
                    break;
                case 4://special guests
                    // Set 4 and above, and negative sets, fall through to Binarons.
                    if (Set == 0)
                    {
                        NameToProvide = "Hydrons";
                    }
                    else if (Set == 1)
                    {
                        NameToProvide = "Veganeths";

                    }
                    else if (Set == 2)
                    {
                        NameToProvide = "Chiprocks";
                    }
                    else if (Set == 3)
                    {
                        NameToProvide = "Pre-higamic";

                    }
                    else
                    {
                        NameToProvide = "Binarons";

                    }
                    break;
                case 5://Technical Monsters
                    // Set 4 and above, and negative sets, fall through to Tarribles.
                    if (Set == 0)
                    { NameToProvide = "Canimoid"; }
                    else if (Set == 1)
                    { NameToProvide = "Numerions"; }
                    else if (Set == 2)
                    { NameToProvide = "Incisions"; }
                    else if (Set == 3)
                    { NameToProvide = "Lengthians"; }
                    else
                    { NameToProvide = "Tarribles"; }

                    break;



                case 6://Seasonal A
                    // Unlike tiers 0 to 5, there is no else branch here. Only sets 0 and 1 are
                    // named, and any other set keeps the default space.
                    if (Set == 0)
                    {
                        NameToProvide = "Econians";
                    }
                    else if (Set == 1)
                    {
                        NameToProvide = "Treenians";
                    }
                    break;
                case 7:
                    // Only set 0 is named in tier 7. Any other set returns the default space.
                    if (Set == 0)
                    {
                        NameToProvide = "Farkles";

                    }
                    break;
            }

            // Names are returned as written, without re-casing, so tier 0 sets 2 and 4 come back
            // starting with a lower-case letter.
            return NameToProvide;
        }
    }
}
