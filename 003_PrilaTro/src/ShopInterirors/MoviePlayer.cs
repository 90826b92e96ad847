using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;

namespace PrilaTro.ShopInterirors {
    /// <summary>
    /// Holds the ad zone and app identifier strings, and takes the end of an ad network's video.
    /// </summary>
    static class MoviePlayer {

        public static readonly string liveZoneID = "YOUR_ZONE_ID";
        public static readonly string liveAppID = "YOUR_APP_ID";

        /// <summary>
        /// A video watched to the end earns a cinema stamp; the cinema then shows the result.
        /// </summary>
        public static void OnMovieComplete(bool WatchedToTheEnd)
        {
            if (WatchedToTheEnd)
            {
                AdState.movieState = MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL;
                Game1.CinemaStampsCollected++;
            }
            else
            {
                AdState.movieState = MOVIE_STATE.MOVIE_ENDED_FAILED;
            }
        }

    }
}
