using Xamarin.InAppBilling;

namespace PrilaTro
{
    /// <summary>
    /// Connects the game to the store's billing service and hears which product the store reports
    /// bought. The store's purchase screen answers the activity, which hands the result to the
    /// connection's BillingHandler first and then to Game1.HandleProductResponse.
    /// </summary>
    public class InAppPurchaseObserver
    {
        /// <summary>
        /// The app's licence key from the store's console, which the billing service checks
        /// purchases against.
        /// </summary>
        const string PublicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";

        /// <summary>
        /// Set when the store reports a purchase made, cleared when one is cancelled or fails.
        /// </summary>
        internal string PurchasedProductID;

        public InAppPurchaseObserver(Game1 game1instance)
        {
            Game1.ServiceConnection = new InAppBillingServiceConnection(Microsoft.Xna.Framework.Game.Activity, PublicKey);
            Game1.ServiceConnection.OnConnected += OnConnected;
            Game1.ServiceConnection.Connect();
        }

        void OnConnected()
        {
            Game1.ServiceConnection.BillingHandler.OnProductPurchased += (response, purchase, purchaseData, purchaseSignature) => PurchasedProductID = purchase.ProductId;
            Game1.ServiceConnection.BillingHandler.OnUserCanceled += () => PurchasedProductID = null;
            Game1.ServiceConnection.BillingHandler.OnPurchaseProductError += (responseCode, sku) => PurchasedProductID = null;
        }
    }
}
