// Stand-in for the Facebook SDKs the game calls: the Android SDK's binding (Xamarin.Facebook) and the
// Facebook C# SDK (Facebook.FacebookClient). Nobody is signed in to Facebook here and its app is not
// installed: there is no active session, no native share dialog, a web dialog needs an open session,
// and every Graph API request fails.
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Facebook
{
    public sealed class Session
    {
        Session() { }

        /// <summary>The open session; none, as nobody signs in to Facebook here.</summary>
        public static Session ActiveSession => null;

        public interface IStatusCallback
        {
            void Call(Session session, SessionState state, Java.Lang.Exception exception);
        }
    }

    public enum SessionState
    {
        Opening,
        Opened,
        Closed,
        ClosedLoginFailed,
    }

    public class FacebookException : Java.Lang.Exception
    {
        public FacebookException(string message) : base(message) { }
    }

    public class UiLifecycleHelper
    {
        Widget.FacebookDialog.PendingCall pendingCall;

        /// <summary>Keeps the native dialog's call, whose result comes back to the activity.</summary>
        public void TrackPendingDialogCall(Widget.FacebookDialog.PendingCall pendingCall) => this.pendingCall = pendingCall;
    }
}

// Xamarin.Facebook.Model (the SDK's Graph model types): the game names only the namespace.
namespace Xamarin.Facebook.Model { static class UsingOnly { } }

namespace Xamarin.Facebook.Widget
{
    public class FacebookDialog
    {
        FacebookDialog() { }

        public enum ShareDialogFeature { ShareDialog }

        /// <summary>Whether the Facebook app can show the native share dialog: it is not installed here.</summary>
        public static bool CanPresentShareDialog(Context context, params ShareDialogFeature[] features) => false;

        public PendingCall Present() => new PendingCall();

        public class PendingCall { }

        public class ShareDialogBuilder
        {
            public ShareDialogBuilder(Activity activity) { }
            public ShareDialogBuilder SetName(string name) => this;
            public ShareDialogBuilder SetDescription(string description) => this;
            public ShareDialogBuilder SetLink(string link) => this;
            public ShareDialogBuilder SetCaption(string caption) => this;

            public FacebookDialog Build() => throw new FacebookException("Unable to create Intent; this likely means the Facebook app is not installed.");
        }
    }

    public class WebDialog
    {
        WebDialog() { }

        public IOnCompleteListener OnCompleteListener { get; set; }

        public void Show() { }

        public interface IOnCompleteListener
        {
            void OnComplete(Bundle values, FacebookException error);
        }

        public class FeedDialogBuilder
        {
            public FeedDialogBuilder(Context context, Session session)
            {
                if (session == null)
                    throw new FacebookException("Attempted to use a Session that was not open.");
            }

            public FeedDialogBuilder SetName(string name) => this;
            public FeedDialogBuilder SetDescription(string description) => this;
            public FeedDialogBuilder SetLink(string link) => this;
            public FeedDialogBuilder SetCaption(string caption) => this;
            public WebDialog Build() => new WebDialog();
        }
    }
}

namespace Facebook
{
    public class FacebookClient
    {
        public FacebookClient() { }
        public FacebookClient(string accessToken) { AccessToken = accessToken; }

        public string AccessToken { get; set; }

        public Task<object> GetTaskAsync(string path) => Unreachable(path);
        public Task<object> GetTaskAsync(string path, object parameters) => Unreachable(path);
        public Task<object> PostTaskAsync(string path, object parameters) => Unreachable(path);
        public Task<object> DeleteTaskAsync(string path) => Unreachable(path);

        /// <summary>A Graph API request fails: graph.facebook.com is not reached from here.</summary>
        static Task<object> Unreachable(string path) =>
            Task.FromException<object>(new InvalidOperationException("Facebook Graph API request '" + path + "' failed: graph.facebook.com is not reached from here"));
    }
}

namespace Facebook
{
    /// <summary>The Facebook login activity the game starts: nobody signs in here, so it finishes at once, cancelled.</summary>
    public class FBWebViewAuthActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetResult(Result.Canceled, null);
            Finish();
        }
    }
}
