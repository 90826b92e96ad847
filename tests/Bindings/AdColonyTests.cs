/*
 * Checks the AdColony binding as the game uses it. Configure with a zone should report that zone
 * through AdAvailability and mark it V4VC. A finished video should then reach the V4VC handler
 * with a successful result.
 */
using Android.App;
using Com.Jirbo.Adcolony;
using Xunit;

namespace Tests.Bindings
{
    public class AdColonyTests
    {
        [Fact]
        public void ConfiguredZoneOffersAVideo_AndAWatchedVideoRewardsTheListeners()
        {
            var sdk = new AdColony();
            string offered = null;
            bool? rewarded = null;
            // P0 is tested as the availability flag and P1 is the zone, so an unavailable report
            // leaves offered null.
            sdk.AdAvailability += (s, e) => offered = e.P0 ? e.P1 : null;
            sdk.V4VC += (s, e) => rewarded = e.P0.Success();

            AdColony.Configure(new Activity(), "version:1.0", "app-id", "zone-1");
            Assert.Equal("zone-1", offered);
            Assert.True(AdColony.IsZoneV4VC("zone-1"));

            AdColonyStandIn.VideoWatched("zone-1");
            Assert.True(rewarded);
        }
    }
}
