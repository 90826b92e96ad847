/*
 * Chooses the costume shop clerk's opening line from three pools of TransitionalText strings. The
 * pool depends on whether the chosen hero's costume is bought and whether the costumes for heroes
 * 0 to 3 are all bought. Both helpers look only at skin 1 of each hero in
 * Player.CostumesPurchased. Two lazily created UniqueRandomizer instances pick the line; they are
 * static, so their state carries over between visits to the shop.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro.ShopInterirors
{
    class CostumeInfo
    {
        /// <summary>
        /// Shared by both nine-line pools.
        /// </summary>
        static UniqueRandomizer uniquerandomizer09;
        /// <summary>
        /// Used only for the eleven-line pool.
        /// </summary>
        static UniqueRandomizer uniquerandomizer11;

        internal static bool AreAllCostumesPurchasedForThisHero(int SelectedHeroTemplateCharacterArrayIndexID)
        {
            // Only skin 1 is checked, so the result is the purchase flag of that one costume.
            bool PurchaseMade = Player.CostumesPurchased[PrilaTro.Costumes.CostmeData.GetintArrayForCostume(SelectedHeroTemplateCharacterArrayIndexID, 1)];

            return PurchaseMade;
        }

        /// <summary>
        /// Returns true only if skin 1 is bought for each of heroes 0, 1, 2 and 3.
        /// </summary>
        internal static bool HaveAllCostumesBeenPurchasedForAllHeros()
        {
            bool PurchaseMade = Player.CostumesPurchased[PrilaTro.Costumes.CostmeData.GetintArrayForCostume(0, 1)];
            // Each later check runs only while every earlier one was true; the first false result
            // ends the chain.
            if (PurchaseMade)
            {
                PurchaseMade = Player.CostumesPurchased[PrilaTro.Costumes.CostmeData.GetintArrayForCostume(1, 1)];
            }
            if (PurchaseMade)
            {
                PurchaseMade = Player.CostumesPurchased[PrilaTro.Costumes.CostmeData.GetintArrayForCostume(2, 1)];
            }
            if (PurchaseMade)
            {
                PurchaseMade = Player.CostumesPurchased[PrilaTro.Costumes.CostmeData.GetintArrayForCostume(3, 1)];
            }
            return PurchaseMade;
        }

        internal static string GetStringForCostumeStoreClerk(int SelectedHeroTemplateCharacterArrayIndexID)
        {
            string Text = "";
            // Created on the first call and kept for later calls.
            if (uniquerandomizer09 == null)
            {
                uniquerandomizer09 = new UniqueRandomizer(0, 9);
            }
            if (uniquerandomizer11 == null)
            {
                uniquerandomizer11 = new UniqueRandomizer(0, 11);
            }
            // First case: the selected hero's costume is still unbought.
            if (!AreAllCostumesPurchasedForThisHero(SelectedHeroTemplateCharacterArrayIndexID))
            {
                int randomvalue = uniquerandomizer09.GetValue();
                switch (randomvalue)
                {
                    case 0:
                        Text = TransitionalText.CostumeAvailableForThisCharacte01; break;
                    case 1:
                        Text = TransitionalText.CostumeAvailableForThisCharacte02; break;
                    case 2:
                        Text = TransitionalText.CostumeAvailableForThisCharacte03; break;
                    case 3:
                        Text = TransitionalText.CostumeAvailableForThisCharacte04; break;
                    case 4:
                        Text = TransitionalText.CostumeAvailableForThisCharacte05; break;
                    case 5:
                        Text = TransitionalText.CostumeAvailableForThisCharacte06; break;
                    case 6:
                        Text = TransitionalText.CostumeAvailableForThisCharacte07; break;
                    case 7:
                        Text = TransitionalText.CostumeAvailableForThisCharacte08; break;
                    default:
                        Text = TransitionalText.CostumeAvailableForThisCharacte09; break;
                }
            }
            else if (!HaveAllCostumesBeenPurchasedForAllHeros())
            {
                int randomvalue = uniquerandomizer09.GetValue();
                switch (randomvalue)
                {
                    case 0:
                        Text = TransitionalText.CostumeAvailableForANotherCharacter01; break;
                    case 1:
                        Text = TransitionalText.CostumeAvailableForANotherCharacter02; break;
                    case 2:
                        Text = TransitionalText.CostumeAvailableForANotherCharacter03; break;
                    case 3:
                        Text = TransitionalText.CostumeAvailableForANotherCharacter04; break;
                    case 4:
                        Text = TransitionalText.CostumeAvailableForANotherCharacter05; break;
                    case 5:
                        Text = TransitionalText.CostumeAvailableForANotherCharacter06; break;
                    case 6:
                        Text = TransitionalText.CostumeAvailableForANotherCharacter07; break;
                    case 7:
                        Text = TransitionalText.CostumeAvailableForANotherCharacter08; break;
                    default:
                        Text = TransitionalText.CostumeAvailableForANotherCharacter09; break;
                }
            }
            else
            {
                int randomvalue = uniquerandomizer11.GetValue();
                switch (randomvalue)
                {
                    case 0:
                        Text = TransitionalText.NoCostumesAvailable01; break;
                    case 1:
                        Text = TransitionalText.NoCostumesAvailable02; break;
                    case 2:
                        Text = TransitionalText.NoCostumesAvailable03; break;
                    case 3:
                        Text = TransitionalText.NoCostumesAvailable04; break;
                    case 4:
                        Text = TransitionalText.NoCostumesAvailable05; break;
                    case 5:
                        Text = TransitionalText.NoCostumesAvailable06; break;
                    case 6:
                        Text = TransitionalText.NoCostumesAvailable07; break;
                    case 7:
                        Text = TransitionalText.NoCostumesAvailable08; break;
                    case 8:
                        Text = TransitionalText.NoCostumesAvailable09; break;
                    case 9:
                        Text = TransitionalText.NoCostumesAvailable10; break;
                    default:
                        Text = TransitionalText.NoCostumesAvailable11; break;
                }
            }
            return Text;
        }
    }
}
