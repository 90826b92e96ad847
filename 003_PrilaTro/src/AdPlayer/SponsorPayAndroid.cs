/*
 * Drives rewarded video ads through the mediation SDK on Android and reports progress through the
 * static AdState fields. Initialise loads the adapter config assets and then starts the SDK.
 * CheckIfVideoAvailable either reuses the intent cached in Activity1.videoIntent or asks the SDK
 * for one. The SDK answers through SponsorPayAndroidMBEListener, which clears the cinema waiting
 * flag and forwards to the OnReceive methods. TryPlayVideo launches the cached intent for a
 * result. OnMovieComplete later turns AdState.videoResult, which is set outside these classes,
 * into a final movie state and possibly a stamp.
 */
using Android.App;
using Android.Content;
using Com.Dalvanex.Mediation;
using Com.Dalvanex.Publisher;
using Com.Dalvanex.Publisher.Mbe;
using System.IO;
using PrilaTro.ShopInterirors.CinemaUI;

namespace PrilaTro.AdPlayer
{
    public class SponsorPayAndroid : IAdPlayer
    {
        /// <summary>
        /// Activity used to launch the video intent; the constructor captures it and both
        /// TryPlayVideo and the availability check require it to be non-null.
        /// </summary>
        private Activity mainActivity;
        
        /// <summary>
        /// Receives the SDK's asynchronous answer to an intent request and routes it back to this
        /// instance.
        /// </summary>
        private SponsorPayAndroidMBEListener mbeListener;

        public SponsorPayAndroid(Activity _activity)
        {
            mainActivity = _activity;

            mbeListener = new SponsorPayAndroidMBEListener(this);
        }
        
        /// <summary>
        /// The adapter configuration has to be handed to the SDK before Start, so
        /// SetSponsorPayConfigAndInfoStrings runs first.
        /// </summary>
        public static void Initialise(string _SPID, Activity _activity)
        {
            SetSponsorPayConfigAndInfoStrings();

            Com.Dalvanex.Utils.SponsorPayLogger.EnableLogging(true);
            Com.Dalvanex.SponsorPay.Start(_SPID, "", "", _activity);
        }

        /// <summary>
        /// Reads both adapter asset files in full as text and passes them to the mediation
        /// configuration: the config as a property and the info through a setter.
        /// </summary>
        public static void SetSponsorPayConfigAndInfoStrings()
        {
            string _adaptersConfig = "";
            string _adaptersInfoContent = "";

            using (StreamReader sr = new StreamReader(Microsoft.Xna.Framework.Game.Activity.Assets.Open("adapters.config")))
            {
                _adaptersConfig = sr.ReadToEnd();
            }

            using (StreamReader sr = new StreamReader(Microsoft.Xna.Framework.Game.Activity.Assets.Open("adapters.info")))
            {
                _adaptersInfoContent = sr.ReadToEnd();
            }

            SPMediationConfigurationFiles.AdaptersConfig = _adaptersConfig;
            SPMediationConfigurationFiles.SetAdaptersInfo(_adaptersInfoContent);
        }

        /// <summary>
        /// public method to call to see if a video is available
        /// </summary>
        public void CheckIfVideoAvailable()
        {
            // Activity1.videoIntent acts as a cache. When it is null, a request goes out and the
            // answer arrives later through the listener callbacks, not through this call. When it
            // is set, CAN_PLAY is reported at once with no new request.
            if (Activity1.videoIntent == null)
            {
                if (mainActivity != null && mbeListener != null)
                    SponsorPayPublisher.GetIntentForMBEActivity(mainActivity, mbeListener);
                else
                    throw new System.Exception("Something is null");
            }
            else
            {
                // Clears the waiting flag here in the same way the listener callbacks do, because
                // no callback will come for a cached intent.
                CinemaWaitingScreen.WaitingForMoviePlayer = false;

                AdState.adStateChanged = true;
                AdState.movieState = MOVIE_STATE.MOVIE_CAN_PLAY;
            }
        }

        /// <summary>
        /// Keeps the SDK's intent so TryPlayVideo can launch it later.
        /// </summary>
        public void OnReceiveVideoSuccess(Intent _video)
        {
            AdState.adStateChanged = true;
            Activity1.videoIntent = _video;
            AdState.movieState = MOVIE_STATE.MOVIE_CAN_PLAY;
        }

        /// <summary>
        /// Both failure paths end in MOVIE_CANT_PLAY and leave any earlier cached intent untouched.
        /// </summary>
        public void OnReceiveVideoFailed()
        {
            AdState.adStateChanged = true;
            System.Console.WriteLine("No videos available");

            AdState.movieState = MOVIE_STATE.MOVIE_CANT_PLAY;
        }
        public void OnReceiveVideoError(string _errorMsg)
        {
            AdState.adStateChanged = true;

            System.Console.WriteLine(_errorMsg);

            AdState.movieState = MOVIE_STATE.MOVIE_CANT_PLAY;
        }

        /// <summary>
        /// public method to call to see try to play the video
        /// </summary>
        public override void TryPlayVideo()
        {
            // Needs a successful check first, because without a cached intent this throws. The
            // state becomes MOVIE_PLAYING before the activity starts, and sponsorPayResultCode
            // tags the result so the activity can tell that it comes from this video.
            if (mainActivity != null && Activity1.videoIntent != null)
            {
                AdState.movieState = MOVIE_STATE.MOVIE_PLAYING;
                
                mainActivity.StartActivityForResult(Activity1.videoIntent, Activity1.sponsorPayResultCode);
            }
            else
            {
                throw new System.Exception("Something is null");
            }
        }

        /// <summary>
        /// Adds one stamp for every result except "ERROR" and "CLOSE_ABORTED".
        /// </summary>
        public override void OnMovieComplete()
        {
            // The two failure results give the same state. The stamp counter rises only in the
            // final branch.
            if (AdState.videoResult == "CLOSE_ABORTED")
            {
                AdState.movieState = MOVIE_STATE.MOVIE_ENDED_FAILED;
            }
            else if (AdState.videoResult == "ERROR")
            {
                AdState.movieState = MOVIE_STATE.MOVIE_ENDED_FAILED;
            }
            else
            {
                AdState.movieState = MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL;
                Game1.CinemaStampsCollected++;
            }
        }
    }

    /// <summary>
    /// Subclasses Java.Lang.Object so the SDK's Java listener interface can be implemented from C#.
    /// Each callback clears CinemaWaitingScreen.WaitingForMoviePlayer before it forwards the
    /// outcome.
    /// </summary>
    class SponsorPayAndroidMBEListener : Java.Lang.Object, ISPBrandEngageRequestListener
    {
        private SponsorPayAndroid spAndroid;

        public SponsorPayAndroidMBEListener(SponsorPayAndroid sponsorpayAndroid)
        {
            spAndroid = sponsorpayAndroid;
        }

        public void OnSPBrandEngageOffersAvailable(Intent spBrandEngageActivity)
        {
            CinemaWaitingScreen.WaitingForMoviePlayer = false;
            spAndroid.OnReceiveVideoSuccess(spBrandEngageActivity);
        }

        public void OnSPBrandEngageOffersNotAvailable()
        {
            CinemaWaitingScreen.WaitingForMoviePlayer = false;
            spAndroid.OnReceiveVideoFailed();
        }

        public void OnSPBrandEngageError(string errorMessage)
        {
            CinemaWaitingScreen.WaitingForMoviePlayer = false;
            spAndroid.OnReceiveVideoError(errorMessage);
        }
    }
}
