/*
 * Static lookup tables for hero costumes. One maps a CostumeType to its number. The others map a
 * hero's template index, or a hero plus skin number, to counts and costume numbers.
 * GetintArrayForCostume reuses the CostumeType mapping for two of hero 0's skins, so changing
 * those enum numbers also changes what those skins resolve to.
 */
namespace PrilaTro.Costumes
{
    class CostmeData
    {

        /// <summary>
        /// Maps Tobe through PirateForMigratedPlayers to 0 through 6 in order. A CostumeType not
        /// listed also returns 0, the same as Tobe.
        /// </summary>
        internal static int GetCostumesAvalableIntFromCostumeType(CostumeType costumetype)
        {

            int costumes = 0;
            switch (costumetype)
            {
                case CostumeType.Tobe:
                    costumes = 0;
                    break;
                case CostumeType.Jour:
                    costumes = 1;
                    break;
                case CostumeType.AntKong:
                    costumes = 2;
                    break;
                case CostumeType.Elf:
                    costumes = 3;
                    break;
                case CostumeType.Tyrant:
                    costumes = 4;
                    break;
                case CostumeType.AndroidOrApple:
                    costumes = 5;
                    break;
                case CostumeType.PirateForMigratedPlayers:
                    costumes = 6;
                    break;
            }
            return costumes;


        }

        /// <summary>
        /// Hero 0 gives 3 and heroes 1 to 3 give 1. Any other index gives 0.
        /// </summary>
        internal static int GetMaxAltSkinsForThisHero(int TemplateArrayIndex)
        {
            int maxaltskin = 0;

            switch (TemplateArrayIndex)
            {
                case 0:
                    maxaltskin = 3;
                    break;

                case 1:
                    maxaltskin = 1;
                    break;

                case 2:
                    maxaltskin = 1;
                    break;

                case 3:
                    maxaltskin = 1;
                    break;
            }
            return maxaltskin;
        }

        /// <summary>
        /// Hero 0 with skin 2 gives 4, skin 3 gives 5 (AndroidOrApple) and skin 4 gives 6
        /// (PirateForMigratedPlayers). Skin 1 gives 0, as does any unmatched hero or skin. Heroes
        /// 1, 2 and 3 with skin 1 give 1, 2 and 3. Any other skin for them gives 0.
        /// </summary>
        internal static int GetintArrayForCostume(int SelectedHeroID, int Skin)
        {
            int SkinCosttypeIntFromEnum = 0;
            if (SelectedHeroID == 0)
            {
                if (Skin == 1)
                {
                    SkinCosttypeIntFromEnum = 0;
                }
                if (Skin == 2)
                {
                    SkinCosttypeIntFromEnum = 4;
                }
                if (Skin == 3)
                {
                    SkinCosttypeIntFromEnum = CostmeData.GetCostumesAvalableIntFromCostumeType(CostumeType.AndroidOrApple);
                }
                if (Skin == 4)
                {
                    SkinCosttypeIntFromEnum = CostmeData.GetCostumesAvalableIntFromCostumeType(CostumeType.PirateForMigratedPlayers);
                }
            }

            else if (SelectedHeroID == 1)
            {
                if (Skin == 1)
                {
                    SkinCosttypeIntFromEnum = 1;
                }
            }

            else if (SelectedHeroID == 2)
            {
                if (Skin == 1)
                {
                    SkinCosttypeIntFromEnum = 2;
                }
            }
            else if (SelectedHeroID == 3)
            {
                if (Skin == 1)
                {
                    SkinCosttypeIntFromEnum = 3;
                }
            }

            return SkinCosttypeIntFromEnum;
        }

        internal static int[] GetNumberOfCostumesandSkinIDsForCostumeShop(int TemplateCharacterArrayIndexID)
        {
            // Starts empty, so any index other than 0 to 3 returns a zero-length array.
            int[] CostumetypeIDAndPlayerControlledSkin = new int[0];

            switch (TemplateCharacterArrayIndexID)
            {
                case 0:


                    // Indexes 0 to 3 each return a new one-element array holding 1.
                    CostumetypeIDAndPlayerControlledSkin = new int[]
                            {
                                1
                            };
                    break;

                case 1:

               
                    CostumetypeIDAndPlayerControlledSkin = new int[]
                            {
                                1
                            };
                    break;

                case 2:

                  

                    CostumetypeIDAndPlayerControlledSkin = new int[]
                            {
                                1
                            };
                    break;


                    
                case 3:
                    CostumetypeIDAndPlayerControlledSkin = new int[]
                            {
                                1
                            };
                    break;

               

            }



            return CostumetypeIDAndPlayerControlledSkin;
        }

        internal static int GetNumberOfCostumesForThisHeroIncludingDefault(int TemplateCharacterArrayIndexID)
        {


            int costumecount = 0;
            switch (TemplateCharacterArrayIndexID)
            {
                case 0:
                    // Hero 0 totals 2 + 1 + 1 + 1 = 5. Heroes 1 to 3 total 2, and any other index
                    // gives 0.
                    costumecount = 2;

                    costumecount += 1;
                    costumecount += 1;
                    costumecount += 1;

                    break;

                case 1:
                    costumecount = 2;

                    break;

                case 2:
                    costumecount = 2;
                    break;
                case 3:
                    costumecount = 2;
                    break;



            }
            return costumecount;
        }
    }
}
