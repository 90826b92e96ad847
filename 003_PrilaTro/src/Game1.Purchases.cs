using System;
using System.Collections.Generic;
using Xamarin.InAppBilling;

namespace PrilaTro
{
    /// <summary>
    /// Google Play purchases of uncut dice packs and monster bargains: product prices for the
    /// tables, starting a purchase, and granting what was bought once the store answers.
    /// </summary>
    public partial class Game1
    {
        /// <summary>
        /// Product details from the store, shared by every table that shows a price. Made by
        /// RetrieveProductDescription, which the constructor calls.
        /// </summary>
        public static Game1.InAppRetrieveObserver retrieveObserver;

        /// <summary>
        /// The table entry whose purchase was last started. A pack is only granted when the store
        /// reports this same product bought.
        /// </summary>
        TableEntryType PurchaseInProgress;

        /// <summary>
        /// Holds the store's answer to the product query. Identifiers the store did not answer for
        /// fall back to the game's own prices, in dollars.
        /// </summary>
        public class InAppRetrieveObserver
        {
            internal Dictionary<string, Product> ProductsFromStore = new Dictionary<string, Product>();

            public string GetProductCurrencySymbol(string IAP_Identifier)
            {
                Product product;
                if (ProductsFromStore.TryGetValue(IAP_Identifier, out product) && !string.IsNullOrEmpty(product.Price))
                {
                    // The store's price is already formatted; the symbol is whatever stands
                    // before the first digit.
                    int firstdigit = product.Price.IndexOfAny("0123456789".ToCharArray());
                    return firstdigit < 0 ? "" : product.Price.Substring(0, firstdigit);
                }
                return GetHardCodedPrice(IAP_Identifier) > 0 ? "$" : "";
            }

            public string GetProductPrice(string IAP_Identifier)
            {
                Product product;
                if (ProductsFromStore.TryGetValue(IAP_Identifier, out product) && !string.IsNullOrEmpty(product.Price))
                {
                    int firstdigit = product.Price.IndexOfAny("0123456789".ToCharArray());
                    return firstdigit < 0 ? product.Price : product.Price.Substring(firstdigit);
                }
                // Rounded to two places, since the float constants only come close to the price.
                return Math.Round(GetHardCodedPrice(IAP_Identifier), 2).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            }

            static float GetHardCodedPrice(string IAP_Identifier)
            {
                switch (IAP_Identifier)
                {
                    case IdentifierUncutDice_Pack_Lvl1: return IdentifierUncutDice_Pack_hardcoded_price1;
                    case IdentifierUncutDice_Pack_Lvl2: return IdentifierUncutDice_Pack_hardcoded_price2;
                    case IdentifierUncutDice_Pack_Lvl3: return IdentifierUncutDice_Pack_hardcoded_price3;
                    case IdentifierUncutDice_Pack_Lvl4: return IdentifierUncutDice_Pack_hardcoded_price4;
                    case IdentifierUncutDice_Pack_Lvl5: return IdentifierUncutDice_Pack_hardcoded_price5;
                    case IdentifierUncutDice_Pack_Lvl6: return IdentifierUncutDice_Pack_hardcoded_price6;
                    case IdentifierMonsterBargain_01: return Identifier_MonsterBargain_01_price;
                    case IdentifierMonsterBargain_02: return Identifier_MonsterBargain_02_price;
                }
                return 0;
            }
        }

        /// <summary>
        /// Asks the store for the details of every product the game sells. Until it answers, and
        /// when it has none, the tables show the hard-coded prices.
        /// </summary>
        public async void RetrieveProductDescription()
        {
            if (retrieveObserver == null)
                retrieveObserver = new InAppRetrieveObserver();

            if (ServiceConnection == null || !ServiceConnection.Connected)
                return;

            IList<Product> products = await ServiceConnection.BillingHandler.QueryInventoryAsync(new List<string>
            {
                IdentifierUncutDice_Pack_Lvl1, IdentifierUncutDice_Pack_Lvl2, IdentifierUncutDice_Pack_Lvl3,
                IdentifierUncutDice_Pack_Lvl4, IdentifierUncutDice_Pack_Lvl5, IdentifierUncutDice_Pack_Lvl6,
                IdentifierMonsterBargain_01, IdentifierMonsterBargain_02
            }, ItemType.Product);

            foreach (Product product in products)
                retrieveObserver.ProductsFromStore[product.ProductId] = product;
        }

        /// <summary>
        /// The store product sold by a table entry; the monster bargain sells the second bargain
        /// once the first has been bought.
        /// </summary>
        internal static string GetIdentifierForThisEntry(TableEntryType entrytype)
        {
            switch (entrytype)
            {
                case TableEntryType.UncutDice_Pack_Lvl1: return IdentifierUncutDice_Pack_Lvl1;
                case TableEntryType.UncutDice_Pack_Lvl2: return IdentifierUncutDice_Pack_Lvl2;
                case TableEntryType.UncutDice_Pack_Lvl3: return IdentifierUncutDice_Pack_Lvl3;
                case TableEntryType.UncutDice_Pack_Lvl4: return IdentifierUncutDice_Pack_Lvl4;
                case TableEntryType.UncutDice_Pack_Lvl5: return IdentifierUncutDice_Pack_Lvl5;
                case TableEntryType.UncutDice_Pack_Lvl6: return IdentifierUncutDice_Pack_Lvl6;
                case TableEntryType.MonsterBargainPack1:
                    return Player.PlayerHasPurchasedFirstTimeBuyerPack == 1 ? IdentifierMonsterBargain_02 : IdentifierMonsterBargain_01;
            }
            return null;
        }

        /// <summary>
        /// Opens the store's purchase screen for this entry. Its answer comes back through
        /// Activity1.OnActivityResult to HandleProductResponse.
        /// </summary>
        public void AttemptPurchase(TableEntryType entrytype)
        {
            string identifier = GetIdentifierForThisEntry(entrytype);
            if (identifier == null || ServiceConnection == null || ServiceConnection.BillingHandler == null)
                return;

            PurchaseInProgress = entrytype;
            purchaseObserver.PurchasedProductID = null;
            PDelay.StartPurchaseMessage();
            ServiceConnection.BillingHandler.BuyProduct(identifier, ItemType.Product, "");
        }

        /// <summary>
        /// The store's answer to the last purchase. What was bought is granted only when the store
        /// reported the product of the purchase in progress as bought.
        /// </summary>
        public void HandleProductResponse(bool PurchaseSucceeded)
        {
            bool granted = false;
            string identifier = GetIdentifierForThisEntry(PurchaseInProgress);
            if (PurchaseSucceeded && purchaseObserver.PurchasedProductID != null && purchaseObserver.PurchasedProductID == identifier)
            {
                purchaseObserver.PurchasedProductID = null;
                granted = true;

                int dice;
                if (PurchaseInProgress == TableEntryType.MonsterBargainPack1)
                {
                    dice = GrantMonsterBargain();
                }
                else
                {
                    dice = GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP(PurchaseInProgress);
                    // During a sale the table promises 40% more dice, rounded up.
                    if (TableDisplay.SaleActiveThirtyPercent)
                        dice = (int)Math.Ceiling(dice * 1.4f);

                    Player.Stat_UncutDicePurchasedWithIAP += dice;
                    UncutDice.AddUncutDice(dice, localplayer);
                }

                // The publisher tracks the purchase by the last part of the product identifier.
                KongregateApple.mInstance.SubmitNumOfUncutDice(identifier.Substring(identifier.LastIndexOf('.') + 1), dice);
            }

            if (PDelay != null)
                PDelay.StopPurchaseMessage(granted);
        }

        /// <summary>
        /// Gives the bargain's contents and returns its uncut dice.
        /// </summary>
        int GrantMonsterBargain()
        {
            if (Player.PlayerHasPurchasedFirstTimeBuyerPack == 1)
            {
                Player.ShopItems_PhoenixUpItemsStored += GameBalancing_UncutDiceToGold.MonsterBargain02_PhoenixUps;
                localplayer.AddOrRemoveCoins(GameBalancing_UncutDiceToGold.MonsterBargain02_coins);
                Player.NumberOfBuildingPiecesStored += GameBalancing_UncutDiceToGold.MonsterBargain02_buildingMeterials;
                localplayer.DiceShardInventory.VeryRareShardCount += GameBalancing_UncutDiceToGold.MonsterBargain02_Ultra;
                Player.Stat_UncutDicePurchasedWithIAP += GameBalancing_UncutDiceToGold.MonsterBargain02_UncutDice;
                Player.PlayerHasPurchasedFirstTimeBuyerPack = 2;
                UncutDice.AddUncutDice(GameBalancing_UncutDiceToGold.MonsterBargain02_UncutDice, localplayer);
                return GameBalancing_UncutDiceToGold.MonsterBargain02_UncutDice;
            }
            else
            {
                Player.ShopItems_PhoenixUpItemsStored += GameBalancing_UncutDiceToGold.MonsterBargain01_PhoenixUps;
                localplayer.AddOrRemoveCoins(GameBalancing_UncutDiceToGold.MonsterBargain01_coins);
                localplayer.DiceShardInventory.VeryRareShardCount += GameBalancing_UncutDiceToGold.MonsterBargain01_Ultra;
                Player.Stat_UncutDicePurchasedWithIAP += GameBalancing_UncutDiceToGold.MonsterBargain01_UncutDice;
                Player.PlayerHasPurchasedFirstTimeBuyerPack = 1;
                UncutDice.AddUncutDice(GameBalancing_UncutDiceToGold.MonsterBargain01_UncutDice, localplayer);
                return GameBalancing_UncutDiceToGold.MonsterBargain01_UncutDice;
            }
        }
    }
}
