// Stand-in for parts of the Amazon in-app purchasing SDK that its binding (001) names but does not hold,
// and for the SDK's Java side: the store answers unpaid.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Jvm;

namespace Com.Amazon.Inapp.Purchasing
{
    [Register("com/amazon/inapp/purchasing/GetUserIdResponse", DoNotGenerateAcw = true)]
    public sealed class GetUserIdResponse : Java.Lang.Object
    {
        internal GetUserIdResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/amazon/inapp/purchasing/PurchaseUpdatesResponse", DoNotGenerateAcw = true)]
    public sealed class PurchaseUpdatesResponse : Java.Lang.Object
    {
        internal PurchaseUpdatesResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/amazon/inapp/purchasing/Offset", DoNotGenerateAcw = true)]
    public sealed class Offset : Java.Lang.Object
    {
        internal Offset(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// The store behind PurchasingManager. Every purchase fails (nothing is paid here) unless a
    /// test has called <see cref="ApproveNextPurchase"/>.
    /// </summary>
    [JavaClass("com/amazon/inapp/purchasing/PurchasingManager")]
    public static class AmazonStoreStandIn
    {
        static IntPtr observer;
        static int requests;
        static bool approveNext;

        /// <summary>For tests only: the next purchase request succeeds.</summary>
        public static void ApproveNextPurchase() => approveNext = true;

        [JavaMethod("registerObserver")]
        static void RegisterObserver(IntPtr o) => observer = o;

        [JavaMethod("initiatePurchaseRequest")]
        static string InitiatePurchaseRequest(string sku)
        {
            // The approval is spent by the next request whatever the sku, and the user id is the
            // fixed string local-user rather than the signed-in user's.
            var id = "purchase-" + ++requests;
            var ok = approveNext;
            approveNext = false;
            var response = Vm.New("com/amazon/inapp/purchasing/PurchaseResponse");
            response.Fields["requestId"] = Vm.NewString(id);
            response.Fields["userId"] = Vm.NewString("local-user");
            response.Fields["status"] = Vm.GetStaticField("com/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus", ok ? "SUCCESSFUL" : "FAILED");
            if (ok)
            {
                var receipt = Vm.New("com/amazon/inapp/purchasing/Receipt");
                receipt.Fields["sku"] = Vm.NewString(sku);
                receipt.Fields["purchaseToken"] = Vm.NewString("token-" + id);
                response.Fields["receipt"] = receipt.Handle;
            }
            Tell("onPurchaseResponse", "(Lcom/amazon/inapp/purchasing/PurchaseResponse;)V", response);
            return id;
        }

        /// <summary>
        /// These three requests only return an id here; the real SDK also answers each one on the
        /// registered observer, which this code never calls for them.
        /// </summary>
        [JavaMethod("initiateGetUserIdRequest")]
        static string InitiateGetUserIdRequest() => "userid-" + ++requests;

        [JavaMethod("initiateItemDataRequest")]
        static string InitiateItemDataRequest(IntPtr skus) => "itemdata-" + ++requests;

        [JavaMethod("initiatePurchaseUpdatesRequest")]
        static string InitiatePurchaseUpdatesRequest(IntPtr offset) => "updates-" + ++requests;

        static void Tell(string name, string sig, JObj response)
        {
            if (Vm.Get(observer) is JObj o)
                Vm.Call(o, name, sig, response);
        }
    }

    [JavaClass("com/amazon/inapp/purchasing/PurchaseResponse")]
    static class PurchaseResponseJava
    {
        [JavaMethod("getRequestId")] static IntPtr GetRequestId(JObj self) => Field(self, "requestId");
        [JavaMethod("getUserId")] static IntPtr GetUserId(JObj self) => Field(self, "userId");
        [JavaMethod("getPurchaseRequestStatus")] static IntPtr GetStatus(JObj self) => Field(self, "status");
        [JavaMethod("getReceipt")] static IntPtr GetReceipt(JObj self) => Field(self, "receipt");
        internal static IntPtr Field(JObj self, string name) => self.Fields.TryGetValue(name, out var v) ? (IntPtr)v : IntPtr.Zero;
    }

    [JavaClass("com/amazon/inapp/purchasing/Receipt")]
    static class ReceiptJava
    {
        [JavaMethod("getSku")] static IntPtr GetSku(JObj self) => PurchaseResponseJava.Field(self, "sku");
        [JavaMethod("getPurchaseToken")] static IntPtr GetPurchaseToken(JObj self) => PurchaseResponseJava.Field(self, "purchaseToken");
    }
}
