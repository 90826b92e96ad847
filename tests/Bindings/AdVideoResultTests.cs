using Android.App;
using Android.Content;
using Com.Dalvanex;
using Com.Dalvanex.Publisher;
using Com.Dalvanex.Publisher.Mbe;
using Xunit;

namespace Tests.Bindings
{
    public class AdVideoResultTests
    {
        class Listener : Java.Lang.Object, ISPBrandEngageRequestListener
        {
            public Intent Offer;
            public void OnSPBrandEngageOffersAvailable(Intent p0) => Offer = p0;
            public void OnSPBrandEngageOffersNotAvailable() { }
            public void OnSPBrandEngageError(string p0) { }
        }

        class Host : Activity
        {
            public (int, Result, string) Received;
            public void Play(Intent video, int requestCode) => StartActivityForResult(video, requestCode);
            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) =>
                Received = (requestCode, resultCode, data?.GetStringExtra("ENGAGEMENT_STATUS"));
        }

        [Fact]
        public void AWatchedVideoComesBackToTheActivityWithItsEngagementStatus()
        {
            var host = new Host();
            SponsorPay.Start("app-id", "", "", host);
            var listener = new Listener();
            SponsorPayPublisher.GetIntentForMBEActivity(host, listener);

            host.Play(listener.Offer, 666);

            Assert.Equal((666, Result.Ok, "CLOSE_FINISHED"), host.Received);
        }
    }
}
