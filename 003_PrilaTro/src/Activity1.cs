/*
 * Hosts the game inside an Android activity and connects it to platform services. OnCreate builds
 * Game1, puts its view in a FrameLayout, wires the Google Play Games client and its listeners,
 * starts the ad and analytics SDKs on a background task, and then runs the game loop. The
 * lifecycle overrides forward pause and resume to APIBootstrap once KongregateApple reports
 * apiInitialized. OnResume installs crash tracing once and may flag the game as paused.
 * OnActivityResult routes results from billing, sign-in, video-offer and Google API resolution
 * screens into shared static state on Game1, SignInController and AdState, chosen by request code.
 * TemporaryFBHandler and XamarinRequestDialogCallback post to a Facebook feed, using the share
 * dialog or a web dialog fallback.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Xna.Framework;
using Android.Gms.Common;
using Android.Gms.Common.Apis;

using Xamarin;

using System.Threading.Tasks;
using PrilaTro.AdPlayer;
using Xamarin.Facebook;
using Xamarin.Facebook.Widget;


using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

using Xamarin.Facebook.Model;
using Net.Hockeyapp.Android;

namespace PrilaTro
{
    /// <summary>
    /// Listener for the older Google Play services client. Connecting does nothing, and a
    /// disconnect signs the player out through SignInController's shared instance.
    /// </summary>
    public class ConnectionCallback : Java.Lang.Object, Android.Gms.Common.IGooglePlayServicesClientConnectionCallbacks
    {

        public void OnConnected(Bundle p0)
        {
            
        }
        /// <summary>
        /// Probably don't actually need this on android
        /// </summary>
        public void GotMultiPlayerDataDice(Database.PlayerDataClient.MultiPlayerDiceStruct pDData)
        {
            // Overwrites a static field, so the most recently delivered dice data replaces
            // whatever was there before.
            SignInController.PlayerDiceData = pDData;
        }
        public void OnDisconnected()
        {
            SignInController.mInstance.SignOutGooglePlay();
            System.Console.WriteLine("DISCONNECTED");
        }
    }
    /// <summary>
    /// On failure it logs the result and, when the platform offers a resolution, launches it from
    /// parentAct. parentAct must be assigned first, as OnCreate does right after construction.
    /// </summary>
    public class ConnectionFailedCallback :
Java.Lang.Object, Android.Gms.Common.IGooglePlayServicesClientOnConnectionFailedListener
    {
        public Activity parentAct;
        public void OnConnectionFailed(ConnectionResult result)
        {
            System.Console.WriteLine(result);
            if (result.HasResolution)
            {
                // The outcome returns through the parent activity's OnActivityResult with
                // LoginReturnCode as the request code. Activity1 holds the same value, 1235, so it
                // can recognise this result.
                result.StartResolutionForResult(parentAct, LoginReturnCode);
            }
        }

        public int LoginReturnCode = 1235;
    }

    

    /// <summary>
    /// SingleTask means a relaunch delivers OnNewIntent to the existing instance. The listed
    /// configuration changes are handled without recreating the activity, so the running Game1
    /// survives keyboard and orientation changes. SensorLandscape allows either landscape
    /// direction.
    /// </summary>
    [Activity(Label = "TinyDiceDungeon"
            , HardwareAccelerated = false
            , Icon = "@drawable/icon"
            , Theme = "@style/Theme.Splash"
            , LaunchMode = Android.Content.PM.LaunchMode.SingleTask
            , MainLauncher = true
            , ConfigurationChanges = Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize
            , ScreenOrientation = Android.Content.PM.ScreenOrientation.SensorLandscape)]
    public class Activity1 : Microsoft.Xna.Framework.AndroidGameActivity
    {

        /// <summary>
        /// Must equal ConnectionFailedCallback.LoginReturnCode, because OnActivityResult compares
        /// against this copy.
        /// </summary>
        public int LoginReturnCode = 1235;

        Android.Gms.Common.Apis.IGoogleApiClient GoogleClient;
        Game1 game;
        public static string PACKAGE_NAME;
        FrameLayout fl;
        ConnectionCallback CC;
        ConnectionFailedCallback CCF;
        IDictionary<string, Java.Lang.Object> apiOptions;
        static bool _CrashHandlerRegistered = false;
        View gameView;

        string[] zoneID = new string[1];

        public static bool isAutoRotateOn;
        static ActivityReceiver spReceiver;
        /// <summary>
        /// Cleared whenever a result for sponsorPayResultCode arrives, whatever the outcome.
        /// </summary>
        public static Intent videoIntent = null;

        GoogleApiConnectionListener GApiCC;
        GoogleApiConnectionFailedListener GApiCCF;
        public static Android.Gms.Games.IPlayer gPlayer;

        Android.Gms.Games.IPlayers gPlayers;

       /// <summary>
       /// Assigned near the end of OnCreate, just before game.Run, so it is null until then.
       /// </summary>
       public static Android.App.Activity androidGame;


       /// <summary>
       /// Request codes that OnActivityResult tests one by one. They must differ from each other,
       /// from 1001 and from LoginReturnCode, or one result would run several handlers.
       /// </summary>
       public static int googleApiConnectionCode = 667;

       public static int sponsorPayResultCode = 666;

       
       public UiLifecycleHelper helper;
       public static TemporaryFBHandler tempFBHandler;

       /// <summary>
       /// Opens a mail composer with a prefilled support message. The subject appends the signed-in
       /// display name, so SignInController.mInstance must already exist. The message/rfc822 type
       /// limits the handlers to email apps, and StartActivity raises ActivityNotFoundException if
       /// no app accepts the intent.
       /// </summary>
       public void PopEmail()
       {

           Intent email = new Intent(Intent.ActionSend);
           email.PutExtra(Intent.ExtraEmail, 
               new string[] { "support@aldezo.example" });

           email.PutExtra(Intent.ExtraSubject, "Tiny Dice Dungeon - Not So Tiny Enquiry: Android Username " + 
               SignInController.mInstance.GetDisplayName());

           email.PutExtra(Intent.ExtraText, "Hi Aldezo, \n\nI have something I'd like to ask about this game...perhaps I want advice on how to capture a Horror Beast, or maybe I need some help resolving an issue, or I just want to tell you how I feel about the game! Anyway my question is as follows:\n\n\"");
           email.SetType("message/rfc822");
           StartActivity(email);
           

       }

       public override bool OnKeyDown(Keycode keyCode, KeyEvent keyEvent)
       {
           // Returning true consumes Back before the default handling sees it; every other key
           // goes to the base class.
           if (keyCode == Keycode.Back)
           {
               //there's no back, don't want the game to close on androids!
               return true;
           }

           return base.OnKeyDown(keyCode, keyEvent);

       }

       public override void OnBackPressed()
       {
           // Sends the whole task to the background instead of finishing the activity, so the game
           // stays in memory.
           MoveTaskToBack(true);
       }


        protected override void  OnPause()
        {
            base.OnPause();

                     // The check keeps the SDK from being paused before InitKongregateSDK's
                     // background task has set it up. KongregateApple.mInstance itself must exist
                     // even before then.
                     if (KongregateApple.mInstance.apiInitialized == true)
            {
                Com.Sollenex.Android.Api.APIBootstrap.Instance.OnPause(this);
            }
        }

        protected override void OnRestart()
        {
            base.OnRestart();
        }

        protected override void OnResume()
        {
            base.OnResume();

                        if (KongregateApple.mInstance.apiInitialized == true)
            {
                Com.Sollenex.Android.Api.APIBootstrap.Instance.OnResume(this);
            }


            // The static flag makes registration happen once per process, even though OnResume
            // runs on every return to the foreground. Without it, each resume would attach another
            // copy of each handler below to the static events.
            if (!_CrashHandlerRegistered)
            {
                _CrashHandlerRegistered = true;
                /* Register Hockeyapp */

                CrashManager.Register(this, Resources.GetString(Resource.String.hockeyapp_code));

                /* The following allows the TraceWriter class to capture other unhandled exceptions */

                TraceWriter.InitializeConstants();

                // Setting Handled stops Android-side unhandled exceptions from ending the app once
                // they have been traced.
                AndroidEnvironment.UnhandledExceptionRaiser += (sender, args) =>
                {
                    TraceWriter.WriteTrace(args.Exception);
                    args.Handled = true;
                };

                // AppDomain exceptions cannot be marked handled, so this handler only records the
                // trace.
                AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
                {
                    TraceWriter.WriteTrace(args.ExceptionObject);
                };


                System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (sender, args) =>
                {
                   TraceWriter.WriteTrace(args.Exception);
                };

                ExceptionSupport.UncaughtTaskExceptionHandler = TraceWriter.WriteTrace;

            }
 
            // Flags a phone-initiated pause only during an active round. Story rooms, the
            // treasure-room and phoenix states and the capture-monster minigame are excluded, so
            // resuming into those states never sets the flag.
            if (Game1.gamestate == GameState.Game && Game1.gamestate != GameState.Results
                && Game1.StoryRoomActiveNow == false && Game1.gameroundstate != GameRoundState.TreasureRoom &&
                Game1.gameroundstate != GameRoundState.TreasureRoomSetUp && Game1.gameroundstate != GameRoundState.PhoenixUp &&
                GameOverlayController.gameloopOverLayMode != GameLoopOverLayMode.CaptureMonsterGame &&
                GameOverlayController.gameloopOverLayMode != GameLoopOverLayMode.CaptureMonsterGameSetUp)
            {
                Game1.GamePausedFromAndroidPhone = true;
            }

            // Immersive sticky full screen hides the navigation and status bars; a swipe shows
            // them briefly before they hide again. Setting it on every resume reapplies it each
            // time the app returns to the foreground.
            this.Window.DecorView.SetFitsSystemWindows(false);
            this.Window.DecorView.SystemUiVisibility = (StatusBarVisibility)
                (SystemUiFlags.HideNavigation | SystemUiFlags.Fullscreen |
                    SystemUiFlags.ImmersiveSticky);

        }

        protected override void OnRestoreInstanceState(Android.OS.Bundle outState)
        {
            base.OnRestoreInstanceState(outState);
        }

        protected override void OnSaveInstanceState(Android.OS.Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Order matters here. The Game1 view must exist before it joins the layout, and the Google
        /// client is stored in Game1.GClient before any result handler calls Connect on it.
        /// game.Run comes last, after every static it may read has been set.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            AndroidGameWindow.useFullScreenSizeForDisplay = true;


            game = new Game1();
            // The back buffer takes the window's current client size, for example 1920 by 1080 on
            // a landscape phone, and full screen is then forced if it is off.
            game.graphics.PreferredBackBufferHeight = game.Window.ClientBounds.Height;
            game.graphics.PreferredBackBufferWidth = game.Window.ClientBounds.Width;
            if (game.graphics.IsFullScreen == false)
            {
                game.graphics.ToggleFullScreen();
            }
            gameView = (View)game.Services.GetService(typeof(View));
            fl = new FrameLayout(this);
            fl.AddView(gameView);
            SetContentView((View)fl);
            

            // EmptyCall only starts a task that writes an empty console line.
            RunOnUiThread(EmptyCall);
            CC = new ConnectionCallback();
            CCF = new ConnectionFailedCallback();
            CCF.parentAct = this;
            PACKAGE_NAME = Android.App.Application.Context.PackageName;

            // The loading-content delegate points at InitializeData, whose body is empty.
            game.loadContentDele = new Game1.LoadingContent(InitializeData);


            GApiCC = new GoogleApiConnectionListener();
            GApiCCF = new GoogleApiConnectionFailedListener();
            GApiCCF.parentAct = this;

            // The listeners are passed both to the builder's constructor and through the Add
            // calls. The client requests the Games API and the games scope.
            GoogleClient = new GoogleApiClientBuilder(this, GApiCC, GApiCCF)
                .AddApi(Android.Gms.Games.GamesClass.Api).AddScope(Android.Gms.Games.GamesClass.ScopeGames)
                .AddConnectionCallbacks(GApiCC)
                .AddOnConnectionFailedListener(GApiCCF).Build();
            Game1.GClient = GoogleClient;

            InitKongregateSDK();
            InitSponsorPay();
            PrintHash();

            androidGame = this;

            game.Run();
            

        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            System.Console.WriteLine("asdasdasdasdasdasd");
        }

        /// <summary>
        /// Logs the Base64 SHA-1 digest of each signing certificate, one line per signature. Any
        /// exception is logged and swallowed, so startup continues.
        /// </summary>
        private void PrintHash()
        {
            try
            {
                Android.Content.PM.PackageInfo info = PackageManager.GetPackageInfo(this.PackageName, Android.Content.PM.PackageInfoFlags.Signatures);
                foreach (Android.Content.PM.Signature signature in info.Signatures)
                {
                    Java.Security.MessageDigest md = Java.Security.MessageDigest.GetInstance("SHA1");
                    md.Update(signature.ToByteArray());
                    string keyHash = Android.Util.Base64.EncodeToString(md.Digest(), Android.Util.Base64Flags.Default);
                    System.Console.WriteLine(keyHash);
                    Android.Util.Log.Error("ALEX::", "HashForFB:  " + keyHash);
                }
               
                   
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ALEX::", "HashForFB error:  " + ex.Message);
            }
        }

        private void FacebookStuff()
        {
        }

        private void TempFacebookStuff()
        {
            tempFBHandler = new TemporaryFBHandler(this, helper);
        }

        private void InitSponsorPay()
        {
            SponsorPayAndroid.Initialise("YOUR_SPONSORPAY_APP_ID", this);
        }

        /// <summary>
        /// The options are built at once, but native initialisation, listener registration and
        /// metrics setup run on a thread-pool task. OnCreate therefore reaches game.Run without
        /// waiting, and the lifecycle overrides check apiInitialized before forwarding to the SDK.
        /// </summary>
        private void InitKongregateSDK()
        {
            
            apiOptions = new Dictionary<string, Java.Lang.Object>();

            apiOptions.Add("KONG_OPTION_PROJECT_ID", new Java.Lang.String("YOUR_KONG_PROJECT_ID"));
            apiOptions.Add("KONG_OPTION_WRITE_KEY", new Java.Lang.String("YOUR_KONG_WRITE_KEY"));
            apiOptions.Add("KONG_ADX_ENABLED", new Java.Lang.Boolean(true));
            apiOptions.Add("KONG_ADX_UPGRADE", new Java.Lang.Boolean(true));


            Task.Factory.StartNew(() =>
            {

                Com.Sollenex.Android.Api.APIBootstrap.InitializeNativeAPI(Microsoft.Xna.Framework.Game.Activity.ApplicationContext,
                0L, "YOUR_KONG_API_KEY", apiOptions);

                KongregateApple.mInstance.RegisterListener();
                KongregateApple.mInstance.InitMetrics(game);

            });
        }

        void EmptyCall()
        {
            new Task(() => { Console.WriteLine(); }).Start();
        }

        void SlowMethod()
        {

        }

        public void InitializeData()
        { }

        /// <summary>
        /// Billing results go to the billing handler first, whatever their code. Each following
        /// block then tests its own request code separately. Results that arrive before OnCreate
        /// has created the game are ignored entirely.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (game == null)
                return;

            if (Game1.ServiceConnection != null && Game1.ServiceConnection.BillingHandler != null)
            {
                Game1.ServiceConnection.BillingHandler.HandleActivityResult(requestCode, resultCode, data);
            }

            //To be able to tell apart between different types of IAB activities
            if (requestCode == 1001)
            {
                //we're receiving a product, speak to the product page
                if (data != null)
                {
                    // -1 is Android's RESULT_OK. Any other result, including a cancel (0), reports
                    // failure to the product page, and a null data Intent skips the call
                    // altogether.
                    if ((int)resultCode == -1)
                    {
                        game.HandleProductResponse(true);
                    }
                    else
                    {
                        game.HandleProductResponse(false);
                    }
                }
            }

            if (requestCode == LoginReturnCode)
            {
                Android.Util.Log.Debug("ALEX", "NEWGPLAYSTUFF::WHY AM I IN JORDANS CALLBACK");
                // Only a non-OK result acts here; a successful sign-in resolution does nothing in
                // this block.
                if ((int)resultCode != -1)
                {
                    //login has failed...
                    SignInController.mInstance.AndroidCloseEvent();
                }

            }

            if (requestCode == sponsorPayResultCode)
            {
                videoIntent = null;
                // ENGAGEMENT_STATUS is copied unchanged into AdState.videoResult. When no data
                // Intent comes back, the previous value stays.
                if (data != null)
                {
                    AdState.videoResult = data.GetStringExtra("ENGAGEMENT_STATUS");
                }

            }

            if(requestCode == googleApiConnectionCode)
            {
                Android.Util.Log.Debug("ALEX", "NEWGPLAYSTUFF::RECEIVED CALLBACK");
                // On OK the resolution screen has dealt with the connection problem, so the client
                // retries Connect; any other result closes the sign-in flow.
                if ((int)resultCode == -1)
                {
                    Android.Util.Log.Debug("ALEX", "NEWGPLAYSTUFF::ATTEMPTING TO CONNECT");
                    Game1.GClient.Connect();
                    Android.Util.Log.Debug("ALEX", "NEWGPLAYSTUFF::ATTEMPTING TO CONNECT DONE");

                }
                else
                {
                    Android.Util.Log.Debug("ALEX", "NEWGPLAYSTUFF::CLOSING GPLAY WINDOW");
                    SignInController.mInstance.AndroidCloseEvent();
                }
            }

        }

        protected override void OnStart()
        {
            base.OnStart();
        }
    }

    /// <summary>
    /// Keeps the activity and a lifecycle helper. The helper is used only on the share-dialog path,
    /// where it tracks the pending dialog call.
    /// </summary>
    public class TemporaryFBHandler
    {
        Activity mainActivity;
        UiLifecycleHelper hamburgerHelper;

        public TemporaryFBHandler(Activity _activity, UiLifecycleHelper _hamburgerHelper)
        {
            mainActivity = _activity;
            hamburgerHelper = _hamburgerHelper;

        }

        /// <summary>
        /// Prefers the native share dialog when it can be presented. Otherwise it falls back to a
        /// web feed dialog bound to Session.ActiveSession, whose completion
        /// XamarinRequestDialogCallback only logs.
        /// </summary>
        public void PostToWall(string name, string description, 
            string link, string caption)
        {

            if (FacebookDialog.CanPresentShareDialog(mainActivity,
                    FacebookDialog.ShareDialogFeature.ShareDialog))
            {
                // Publish the post using the Share Dialog

                FacebookDialog shareDialog = new FacebookDialog.ShareDialogBuilder(mainActivity).
                    SetName(name)
                    .SetDescription(description)
                    .SetLink(link).SetCaption(caption)
                    .Build();
                hamburgerHelper.TrackPendingDialogCall(
                    shareDialog.Present());

            }else
            {
                WebDialog webFBDialog = new WebDialog.FeedDialogBuilder(mainActivity,
                    Session.ActiveSession).SetName(name)
                    .SetDescription(description)
                    .SetLink(link).SetCaption(caption).Build();

                webFBDialog.OnCompleteListener = new XamarinRequestDialogCallback();
                webFBDialog.Show();
            }

        }

            
    }

    /// <summary>
    /// On an exception it returns without output. Otherwise it reads the "request" key from the
    /// result bundle and logs whether a value was present.
    /// </summary>
    public class XamarinRequestDialogCallback : Java.Lang.Object, WebDialog.IOnCompleteListener
    {
        public void OnComplete(Android.OS.Bundle _bundle, FacebookException _exception)
        {
            if (_exception != null)
            {
                return;
            }

            string requestIDStr = _bundle.GetString("request");

            if (requestIDStr !=null)
            {
                System.Console.WriteLine("Request sent to " + requestIDStr);


            }else
            {
                System.Console.WriteLine("Error while sending");
            }

        }
    }

  
}
