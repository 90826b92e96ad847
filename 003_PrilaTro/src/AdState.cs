/*
 * Static fields through which the ad player reports video availability, playback and the result of
 * a video.
 */
using PrilaTro.AdPlayer;

namespace PrilaTro
{
    public static class AdState
    {
        public static string videoResult = "";
        public static bool adStateChanged = false;

        public static MOVIE_STATE movieState = MOVIE_STATE.NONE;

        public static bool noMoreVideosForInfoManager = false;
        public static bool noMoreVideosForViewManager = false;
    }
}
