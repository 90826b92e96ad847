/*
 * Callback objects handed to Android services: a Facebook session status callback, a broadcast
 * receiver that forwards each intent to an install-referrer receiver, and Google API client
 * listeners. On connect, the current player is read through Game1.GClient and stored in the static
 * Activity1.gPlayer. Connection failures that have a resolution are started from parentAct.
 */
using Android.App;
using Android.OS;
using Android.Gms.Common.Apis;
using Android.Gms.Games;
using Android.Gms.Common;
using Android.Content;
using Xamarin.Facebook;
using Com.Dalvanex.Advertiser;

namespace PrilaTro
{
    public class XamarinPanelCallback : Java.Lang.Object, Xamarin.Facebook.Session.IStatusCallback
    {

        public void Call(Session _session, SessionState _sessionState, Java.Lang.Exception _exception)
        {
            // The exception is logged but does not stop the state checks below. Opened, Closed and
            // ClosedLoginFailed return with no action, and only Opening is logged.
            if (_exception != null)
            {
                System.Console.WriteLine("An exception happened" + _exception.Message);
            }

            if (_sessionState == SessionState.Opened)
            {
                return;
            }
            else if (_sessionState == SessionState.Closed)
            {
                return;
            }
            else if (_sessionState == SessionState.ClosedLoginFailed)
            {
                return;
            }
            else if (_sessionState == SessionState.Opening)
            {
                System.Console.WriteLine("Panel Opening");
            }
        }


        
    }

    [BroadcastReceiver]
    public class ActivityReceiver : BroadcastReceiver
    {

        public override void OnReceive(Context context, Intent intent)
        {
            // A new receiver instance is created for each broadcast, so no state carries over
            // between intents.
            InstallReferrerReceiver receiver = new InstallReferrerReceiver();
            receiver.OnReceive(context, intent);
        }
    }

    public class GoogleApiConnectionListener : Java.Lang.Object, IGoogleApiClientConnectionCallbacks
    {
        public void OnConnected(Bundle p0)
        {
            Activity1.gPlayer = GamesClass.Players.GetCurrentPlayer(Game1.GClient);
            // Sign-in state in SignInController is set from the player's id and display name, and
            // OnDisconnected clears it again.
            SignInController.mInstance.SetupGooglePlay(Activity1.gPlayer.PlayerId, Activity1.gPlayer.DisplayName);
        }
        public void OnDisconnected()
        {
            SignInController.mInstance.SignOutGooglePlay();
            Android.Util.Log.Debug("LEO", "DISCONNECTED FROM GOOGLE PLAY");
        }

        public void OnConnectionSuspended(int result)
        {
            System.Console.WriteLine("------------------Connection suspended-------------------");
            Android.Util.Log.Debug("LEO", "NEWGPLAYSTUFF::CONNECTION SUSPENDED");
        }
    }

    public class GoogleApiConnectionFailedListener : Java.Lang.Object, IGoogleApiClientOnConnectionFailedListener, IGooglePlayServicesClientOnConnectionFailedListener
    {
        public Activity parentAct;
        public void OnConnectionFailed(ConnectionResult result)
        {
            System.Console.WriteLine("------------------Connected to GPlay Failed------------------");

            // Without a resolution the failure is only logged. With one, the outcome comes back to
            // parentAct tagged with Activity1.googleApiConnectionCode, so parentAct must be set
            // before a failure arrives.
            if (result.HasResolution)
            {
                result.StartResolutionForResult(parentAct, Activity1.googleApiConnectionCode);
            }
        }
    }
}
