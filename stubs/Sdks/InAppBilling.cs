// Stand-in for the Xamarin.InAppBilling component (Google Play in-app billing) and the Play Store behind it,
// which answers unpaid: a product query finds no products, and a purchase comes back to the activity as
// cancelled by the user (request code 1001, RESULT_CANCELED), unless a test has called
// InAppBillingStandIn.ApproveNextPurchase.
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.InAppBilling
{
    public static class ItemType
    {
        public const string Product = "inapp";
        public const string Subscription = "subs";
    }

    public class Product
    {
        public string ProductId { get; set; }
        public string Price { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }

    public class Purchase
    {
        public string OrderId { get; set; }
        public string ProductId { get; set; }
        public string PurchaseToken { get; set; }
    }

    public delegate void OnConnectedDelegate();
    public delegate void OnProductPurchasedDelegate(int response, Purchase purchase, string purchaseData, string purchaseSignature);
    public delegate void OnUserCanceledDelegate();
    public delegate void OnPurchaseProductErrorDelegate(int responseCode, string sku);

    /// <summary>The connection to the store's billing service; its BillingHandler is there once connected.</summary>
    public class InAppBillingServiceConnection : Java.Lang.Object
    {
        readonly Activity activity;

        public InAppBillingServiceConnection(Activity activity, string publicKey) { this.activity = activity; }

        public event OnConnectedDelegate OnConnected;
        public bool Connected { get; private set; }
        public InAppBillingHelper BillingHandler { get; private set; }

        public void Connect()
        {
            BillingHandler = new InAppBillingHelper(activity);
            Connected = true;
            OnConnected?.Invoke();
        }
    }

    public class InAppBillingHelper
    {
        /// <summary>The request code the store's purchase screen answers under.</summary>
        const int PurchaseRequestCode = 1001;
        internal const int ResponseOk = 0, ResponseUserCanceled = 1;

        readonly Activity activity;

        internal InAppBillingHelper(Activity activity) { this.activity = activity; }

        public event OnProductPurchasedDelegate OnProductPurchased;
        public event OnUserCanceledDelegate OnUserCanceled;
        public event OnPurchaseProductErrorDelegate OnPurchaseProductError;

        /// <summary>The store's details of these products: it has none here.</summary>
        public Task<IList<Product>> QueryInventoryAsync(IList<string> skuList, string itemType) =>
            Task.FromResult<IList<Product>>(new List<Product>());

        /// <summary>Opens the store's purchase screen; its answer comes to the activity's OnActivityResult.</summary>
        public void BuyProduct(string sku, string itemType, string payload) =>
            activity.StartActivityForResult(new Intent(activity, typeof(StorePurchaseActivity)).PutExtra("ITEM_ID", sku), PurchaseRequestCode);

        /// <summary>Reads the purchase screen's answer and tells the listeners.</summary>
        public void HandleActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode != PurchaseRequestCode || data == null)
                return;
            var response = data.GetIntExtra("RESPONSE_CODE", ResponseOk);
            var purchaseData = data.GetStringExtra("INAPP_PURCHASE_DATA");
            if (resultCode == Result.Ok && response == ResponseOk && purchaseData != null)
            {
                var purchase = JsonSerializer.Deserialize<Purchase>(purchaseData, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                OnProductPurchased?.Invoke(response, purchase, purchaseData, data.GetStringExtra("INAPP_DATA_SIGNATURE"));
            }
            else if (resultCode == Result.Canceled || response == ResponseUserCanceled)
                OnUserCanceled?.Invoke();
            else
                OnPurchaseProductError?.Invoke(response, data.GetStringExtra("ITEM_ID"));
        }
    }

    /// <summary>The store's purchase screen: it answers at once, unpaid (cancelled) unless a test approved the purchase.</summary>
    class StorePurchaseActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var sku = Intent.GetStringExtra("ITEM_ID");
            if (InAppBillingStandIn.TakeApproval())
            {
                var purchase = new Purchase { OrderId = Guid.NewGuid().ToString(), ProductId = sku, PurchaseToken = Guid.NewGuid().ToString() };
                SetResult(Result.Ok, new Intent().PutExtra("RESPONSE_CODE", InAppBillingHelper.ResponseOk).PutExtra("INAPP_PURCHASE_DATA", JsonSerializer.Serialize(purchase))
                    .PutExtra("INAPP_DATA_SIGNATURE", ""));
            }
            else
                SetResult(Result.Canceled, new Intent().PutExtra("RESPONSE_CODE", InAppBillingHelper.ResponseUserCanceled).PutExtra("ITEM_ID", sku));
            Finish();
        }
    }

    public static class InAppBillingStandIn
    {
        static bool approveNext;

        /// <summary>For tests only: the store's next purchase succeeds.</summary>
        public static void ApproveNextPurchase() => approveNext = true;

        internal static bool TakeApproval()
        {
            var approved = approveNext;
            approveNext = false;
            return approved;
        }
    }
}

// Xamarin.InAppBilling.Utilities (the component's helpers): the game names only the namespace.
namespace Xamarin.InAppBilling.Utilities { static class UsingOnly { } }
