// Stand-in for parts of the HockeyApp SDK that its binding (002) names but does not hold, and for the
// update manager's Java side: it keeps the registration; no newer build is ever offered here.
using System;
using Android.Runtime;
using Jvm;

namespace Net.Hockeyapp.Android
{
    [Register("net/hockeyapp/android/UpdateManagerListener", DoNotGenerateAcw = true)]
    public abstract partial class UpdateManagerListener : Java.Lang.Object
    {
        protected UpdateManagerListener() { }
        protected UpdateManagerListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("net/hockeyapp/android/UpdateManagerListener", DoNotGenerateAcw = true)]
    internal sealed partial class UpdateManagerListenerInvoker : UpdateManagerListener
    {
        public UpdateManagerListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    /// <summary>The update manager's Java side: what was registered, by which activity and app id.</summary>
    [JavaClass("net/hockeyapp/android/UpdateManager")]
    public static class UpdateManagerStandIn
    {
        public static string RegisteredAppId { get; private set; }
        static IntPtr lastListener;

        [JavaMethod("register", "(Landroid/app/Activity;Ljava/lang/String;)V")]
        static void Register(IntPtr activity, string appId) => Register(activity, appId, null, IntPtr.Zero);

        [JavaMethod("register", "(Landroid/app/Activity;Ljava/lang/String;Lnet/hockeyapp/android/UpdateManagerListener;)V")]
        static void Register(IntPtr activity, string appId, IntPtr listener) => Register(activity, appId, null, listener);

        [JavaMethod("register", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lnet/hockeyapp/android/UpdateManagerListener;)V")]
        static void Register(IntPtr activity, string appId, string url, IntPtr listener)
        {
            RegisteredAppId = appId;
            lastListener = listener;
        }

        [JavaMethod("unregister")]
        static void Unregister()
        {
            RegisteredAppId = null;
            lastListener = IntPtr.Zero;
        }

        [JavaMethod("getLastListener")] static IntPtr GetLastListener() => lastListener;
        [JavaMethod("fragmentsSupported")] static IntPtr FragmentsSupported() => Vm.New("java/lang/Boolean", true).Handle;
        [JavaMethod("runsOnTablet")] static IntPtr RunsOnTablet(IntPtr weakActivity) => Vm.New("java/lang/Boolean", false).Handle;
    }
}
