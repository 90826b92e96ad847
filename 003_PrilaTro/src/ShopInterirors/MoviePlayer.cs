using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;

namespace PrilaTro.ShopInterirors {
    /// <summary>
    /// Holds the ad zone and app identifier strings.
    /// </summary>
    static class MoviePlayer {

        public static readonly string liveZoneID = "YOUR_ZONE_ID";
        public static readonly string liveAppID = "YOUR_APP_ID";

    }
}
