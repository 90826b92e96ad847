using Android.App;
using Android.Content;
using Com.Dalvanex;
using Com.Dalvanex.Mediation;
using Com.Dalvanex.Publisher;
using Com.Dalvanex.Publisher.Mbe;
using Xunit;

namespace Tests.Bindings
{
    public class AdSdkTests
    {
        class Listener : Java.Lang.Object, ISPBrandEngageRequestListener
        {
            public Intent Offer;
            public void OnSPBrandEngageOffersAvailable(Intent p0) => Offer = p0;
            public void OnSPBrandEngageOffersNotAvailable() { }
            public void OnSPBrandEngageError(string p0) { }
        }

        [Fact]
        public void AVideoRequestReachesTheListenerWithTheVideoActivityIntent()
        {
            var activity = new Activity();
            SponsorPay.Start("app-id", "", "", activity);
            var listener = new Listener();

            Assert.True(SponsorPayPublisher.GetIntentForMBEActivity(activity, listener));
            Assert.Equal(typeof(SPBrandEngageActivity), listener.Offer?.Contents.Component);
        }

        [Fact]
        public void MediationConfigurationSettersKeepTheAdaptersConfigAndInfo()
        {
            SPMediationConfigurationFiles.AdaptersConfig = "{\"adapters\":[]}";
            SPMediationConfigurationFiles.SetAdaptersInfo("adapters info");

            Assert.Equal("{\"adapters\":[]}", SPMediationConfigurationFiles.AdaptersConfig);
            Assert.Equal("adapters info", SPMediationConfigurationFiles.AdapterInfo);
        }
    }
}
