// Stand-in for the parts of the SponsorPay (Dalvanex) ad SDK that its binding (004/006) names but does not hold, and for
// the SDK's Java side: once started, it offers one video, and its video activity reports the video watched to the end.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Dalvanex.Publisher.Mbe;
using Jvm;

namespace Com.Dalvanex
{
    [Register("com/sponsorpay/SponsorPay", DoNotGenerateAcw = true)]
    public partial class SponsorPay : Java.Lang.Object
    {
        static IntPtr java_class_handle;
        internal static IntPtr class_ref => JNIEnv.FindClass("com/sponsorpay/SponsorPay", ref java_class_handle);
        protected override IntPtr ThresholdClass => class_ref;
        protected override Type ThresholdType => typeof(SponsorPay);
        protected SponsorPay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_start;
        /// <summary>Starts the SDK for this app and user; returns the token of the credentials it made.</summary>
        [Register("start", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/app/Activity;)Ljava/lang/String;", "")]
        public static string Start(string appId, string userId, string securityToken, Activity activity)
        {
            if (id_start == IntPtr.Zero)
                id_start = JNIEnv.GetStaticMethodID(class_ref, "start", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/app/Activity;)Ljava/lang/String;");
            return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_start, new JValue(JNIEnv.NewString(appId)),
                new JValue(JNIEnv.NewString(userId)), new JValue(JNIEnv.NewString(securityToken)), new JValue(activity)), JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>The SDK's Java side: start keeps the credentials that every later request is made with.</summary>
    [JavaClass("com/sponsorpay/SponsorPay")]
    static class SponsorPayJava
    {
        internal static JObj Credentials;

        [JavaMethod("start")]
        static string Start(string appId, string userId, string securityToken, IntPtr activity)
        {
            Credentials = Vm.New("com/sponsorpay/credentials/SPCredentials");
            Credentials.Fields["appId"] = Vm.NewString(appId);
            Credentials.Fields["userId"] = Vm.NewString(userId);
            Credentials.Fields["securityToken"] = Vm.NewString(securityToken);
            Utils.SponsorPayLoggerJava.Log("started for app " + appId);
            return appId + "-" + userId;
        }
    }
}

namespace Com.Dalvanex.Credentials
{
    [Register("com/sponsorpay/credentials/SPCredentials", DoNotGenerateAcw = true)]
    public partial class SPCredentials : Java.Lang.Object
    {
        protected SPCredentials(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Dalvanex.Utils
{
    [Register("com/sponsorpay/utils/SponsorPayLogger", DoNotGenerateAcw = true)]
    public partial class SponsorPayLogger : Java.Lang.Object
    {
        static IntPtr java_class_handle;
        internal static IntPtr class_ref => JNIEnv.FindClass("com/sponsorpay/utils/SponsorPayLogger", ref java_class_handle);
        protected override IntPtr ThresholdClass => class_ref;
        protected override Type ThresholdType => typeof(SponsorPayLogger);
        protected SponsorPayLogger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_enableLogging_Z;
        /// <summary>Turns the SDK's log on or off; returns the new setting.</summary>
        [Register("enableLogging", "(Z)Z", "")]
        public static bool EnableLogging(bool shouldLog)
        {
            if (id_enableLogging_Z == IntPtr.Zero)
                id_enableLogging_Z = JNIEnv.GetStaticMethodID(class_ref, "enableLogging", "(Z)Z");
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_enableLogging_Z, new JValue(shouldLog));
        }

        [Register("com/sponsorpay/utils/SponsorPayLogger$Level", DoNotGenerateAcw = true)]
        public sealed partial class Level : Java.Lang.Enum
        {
            internal Level(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }

    /// <summary>The SDK's log: while logging is enabled, the SDK's messages go to the console.</summary>
    [JavaClass("com/sponsorpay/utils/SponsorPayLogger")]
    static class SponsorPayLoggerJava
    {
        static bool logging;

        [JavaMethod("enableLogging")]
        static bool EnableLogging(bool shouldLog) => logging = shouldLog;

        internal static void Log(string message)
        {
            if (logging)
                Console.WriteLine("[SponsorPay] " + message);
        }
    }
}

namespace Com.Dalvanex.Advertiser
{
    [Register("com/sponsorpay/advertiser/InstallReferrerReceiver", DoNotGenerateAcw = true)]
    public partial class InstallReferrerReceiver : BroadcastReceiver
    {
        static IntPtr java_class_handle;
        internal static IntPtr class_ref => JNIEnv.FindClass("com/sponsorpay/advertiser/InstallReferrerReceiver", ref java_class_handle);
        protected override IntPtr ThresholdClass => class_ref;
        protected override Type ThresholdType => typeof(InstallReferrerReceiver);
        protected InstallReferrerReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public InstallReferrerReceiver() { }

        static IntPtr id_onReceive;
        [Register("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
        public override void OnReceive(Context context, Intent intent)
        {
            if (id_onReceive == IntPtr.Zero)
                id_onReceive = JNIEnv.GetMethodID(class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
            JNIEnv.CallVoidMethod(Handle, id_onReceive, new JValue(context), new JValue(intent));
        }
    }

    /// <summary>The SDK's install referrer receiver: it keeps the referrer of the install broadcast for the advertiser report.</summary>
    [JavaClass("com/sponsorpay/advertiser/InstallReferrerReceiver")]
    static class InstallReferrerReceiverJava
    {
        static string referrer;

        [JavaMethod("onReceive")]
        static void OnReceive(JObj self, IntPtr context, Intent intent)
        {
            referrer = intent?.GetStringExtra("referrer");
            Utils.SponsorPayLoggerJava.Log("install referrer: " + referrer);
        }
    }
}

namespace Com.Dalvanex.Mediation
{
    /// <summary>The SDK's mediation configuration: the adapters' configuration and info, as the app sets them.</summary>
    [JavaClass("com/dalvanex/mediation/SPMediationConfigurationFiles")]
    static class SPMediationConfigurationFilesJava
    {
        static string adaptersConfig, adaptersInfo;

        [JavaMethod("setAdaptersConfig")] static void SetAdaptersConfig(string config) => adaptersConfig = config;
        [JavaMethod("getAdaptersConfig")] static string GetAdaptersConfig() => adaptersConfig;
        [JavaMethod("setAdaptersInfo")] static void SetAdaptersInfo(string info) => adaptersInfo = info;
        [JavaMethod("getAdapterInfo")] static string GetAdapterInfo() => adaptersInfo;
    }
}

namespace Com.Dalvanex.Publisher
{
    /// <summary>
    /// The ad service behind SponsorPayPublisher: once the SDK is started, a video request is
    /// answered with one video, offered as an intent for the SDK's video activity.
    /// </summary>
    [JavaClass("com/sponsorpay/publisher/SponsorPayPublisher")]
    static class SponsorPayPublisherJava
    {
        [JavaMethod("getIntentForMBEActivity", "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/SPBrandEngageRequestListener;)Z")]
        static bool GetIntentForMBEActivity(Activity activity, JObj listener)
        {
            if (SponsorPayJava.Credentials == null)
            {
                Vm.Call(listener, "onSPBrandEngageError", "(Ljava/lang/String;)V", "No credentials: SponsorPay.start was not called");
                return false;
            }
            Utils.SponsorPayLoggerJava.Log("video offered");
            Vm.Call(listener, "onSPBrandEngageOffersAvailable", "(Landroid/content/Intent;)V", new Intent(activity, typeof(SPBrandEngageActivity)));
            return true;
        }
    }
}

namespace Com.Dalvanex.Publisher.Mbe
{
    /// <summary>
    /// The SDK's video activity: once created, it plays the offered video to its end, then sets its
    /// result (RESULT_OK, ENGAGEMENT_STATUS = CLOSE_FINISHED) and finishes, as Android activities do.
    /// </summary>
    [JavaClass("com/dalvanex/publisher/mbe/SPBrandEngageActivity")]
    static class SPBrandEngageActivityJava
    {
        [JavaMethod("onCreate", "(Landroid/os/Bundle;)V")]
        static void OnCreate(JObj self, IntPtr savedInstanceState)
        {
            Utils.SponsorPayLoggerJava.Log("video watched to the end");
            var data = new Intent().PutExtra(SPBrandEngageClient.SpEngagementStatus, SPBrandEngageClient.SpRequestStatusParameterFinishedValue);
            Vm.Call(self, "setResult", "(ILandroid/content/Intent;)V", -1, data);
            Vm.Call(self, "finish", "()V");
        }
    }
}
