/*
 * Grants the Tyrant costume at sign-in when the signed-in account's badge inventory holds the
 * configured badge, and opens the external store page used by the quest screen. The check writes
 * straight into Player.CostumesPurchased and flags a completed quest for the overworld reward
 * manager.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PrilaTro.Costumes;


namespace PrilaTro.ShopInterirors.CosPlayConventionHall
{
    class KongregateInventoryChecker
    {
        /// <summary>
        /// Key looked up in the badge dictionary; the bool stored under it decides ownership.
        /// </summary>
        internal static string tyrantBadgeString = "xpromotest";

        /// <summary>
        /// Static and never cleared here, so once true it grants the costume on every later check
        /// that gets past the guards.
        /// </summary>
        internal static bool PlayerHasUnlockedKongInventory = false;

        internal static void ConnetToGooglePlayForTyrant()
        {
            AppStoreLinker.LaunchBrowser("http://ad-x.co.uk/API/click/YOUR_CAMPAIGN_ID/YOUR_CLICK_ID");
        }

        /// <summary>
        /// Checks the Kongregate Integration Inventory for ownership of the Tyrant Costumes
        /// </summary>
        internal static void CheckForKongregateTyrantInventoryAtLogIn()
        {
            if (SignInController.mInstance.mIsSignInToKongregate)
            {
                if (Player.CostumesPurchased[CostmeData.GetCostumesAvalableIntFromCostumeType(CostumeType.Tyrant)] == false)
                {
                    KongregateApple.mInstance.RequestUserInventory();
                    // The collection is read straight after the request in the same call; if it is
                    // null or lacks the key, the flag keeps its previous value.
                    if (KongregateApple.mInstance.userBadgeCollection != null && KongregateApple.mInstance.userBadgeCollection.ContainsKey(tyrantBadgeString))
                    {
                        PlayerHasUnlockedKongInventory = KongregateApple.mInstance.userBadgeCollection[tyrantBadgeString];

                    }

                    if (PlayerHasUnlockedKongInventory)
                    {
                        Player.CostumesPurchased[CostmeData.GetCostumesAvalableIntFromCostumeType(CostumeType.Tyrant)] = true;

                        Overworld.OverWorldQuestRewardsManager.PlayerCompletedQuest = 1;
                    }

                }
            }
        }
    }
}
