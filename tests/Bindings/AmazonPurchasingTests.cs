/*
 * Drives an in-app purchase through PurchasingManager twice. Without approval, the registered
 * observer must receive a Failed response that carries the request id and no receipt. After
 * AmazonStoreStandIn.ApproveNextPurchase, the same SKU must come back Successful with a receipt
 * for it.
 */
using Com.Amazon.Inapp.Purchasing;
using Jvm;
using Xunit;

namespace Tests.Bindings
{
    public class AmazonPurchasingTests
    {
        class Observer : BasePurchasingObserver
        {
            public Observer() : base(null) { }
            public PurchaseResponse Last;
            /// <summary>
            /// Keeps only the newest response, so each assertion reads the reply to the request
            /// just made.
            /// </summary>
            public override void OnPurchaseResponse(PurchaseResponse p0) => Last = p0;
        }

        [Fact]
        public void PurchaseIsRefusedUnlessPaid_AndTheObserverHearsIt()
        {
            var observer = new Observer();
            PurchasingManager.RegisterObserver(observer);

            var id = PurchasingManager.InitiatePurchaseRequest("uncut_dice_pack_1");
            Assert.Equal(id, observer.Last.RequestId);
            Assert.Equal(PurchaseResponse.PurchaseRequestStatus.Failed, observer.Last.GetPurchaseRequestStatus());
            Assert.Null(observer.Last.Receipt);

            AmazonStoreStandIn.ApproveNextPurchase();
            PurchasingManager.InitiatePurchaseRequest("uncut_dice_pack_1");
            Assert.Equal(PurchaseResponse.PurchaseRequestStatus.Successful, observer.Last.GetPurchaseRequestStatus());
            Assert.Equal("uncut_dice_pack_1", observer.Last.Receipt.Sku);
        }
    }
}
