// Stand-in for the Google Play services core types that the binding (005) names but does not hold
// (Android.Gms.Common, .Common.Apis, .Common.Data, .Common.Images), and for the Java side of sign-in:
// a built client's connect() reports onConnected to its registered callbacks.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Jvm;

namespace Android.Gms.Common
{
    [Register("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
    public sealed partial class ConnectionResult : Java.Lang.Object
    {
        static readonly IntPtr class_ref = JNIEnv.FindClass("com/google/android/gms/common/ConnectionResult");
        internal ConnectionResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool HasResolution => JNIEnv.CallBooleanMethod(Handle, JNIEnv.GetMethodID(class_ref, "hasResolution", "()Z"));

        public void StartResolutionForResult(Activity activity, int requestCode) =>
            JNIEnv.CallVoidMethod(Handle, JNIEnv.GetMethodID(class_ref, "startResolutionForResult", "(Landroid/app/Activity;I)V"), new JValue(activity), new JValue(requestCode));
    }

    [Register("com/google/android/gms/common/GooglePlayServicesClient$ConnectionCallbacks", "", "")]
    public partial interface IGooglePlayServicesClientConnectionCallbacks : IJavaObject
    {
        [Register("onConnected", "(Landroid/os/Bundle;)V", "")]
        void OnConnected(Bundle connectionHint);
        [Register("onDisconnected", "()V", "")]
        void OnDisconnected();
    }

    [Register("com/google/android/gms/common/GooglePlayServicesClient$OnConnectionFailedListener", "", "")]
    public partial interface IGooglePlayServicesClientOnConnectionFailedListener : IJavaObject
    {
        [Register("onConnectionFailed", "(Lcom/google/android/gms/common/ConnectionResult;)V", "")]
        void OnConnectionFailed(ConnectionResult result);
    }
}

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/GoogleApiClient", "", "Android.Gms.Common.Apis.IGoogleApiClientInvoker")]
    public partial interface IGoogleApiClient : IJavaObject
    {
        bool IsConnected { get; }
        /// <summary>
        /// This stub's client has only IsConnected and Connect, unlike GoogleApiClient in Play
        /// services, which also has disconnect, blockingConnect and more.
        /// </summary>
        void Connect();
    }

    [Register("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
    internal partial class IGoogleApiClientInvoker : Java.Lang.Object, IGoogleApiClient
    {
        static readonly IntPtr class_ref = JNIEnv.FindClass("com/google/android/gms/common/api/GoogleApiClient");
        public IGoogleApiClientInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public bool IsConnected => JNIEnv.CallBooleanMethod(Handle, JNIEnv.GetMethodID(class_ref, "isConnected", "()Z"));
        public void Connect() => JNIEnv.CallVoidMethod(Handle, JNIEnv.GetMethodID(class_ref, "connect", "()V"));
    }

    [Register("com/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks", "", "")]
    public partial interface IGoogleApiClientConnectionCallbacks : IJavaObject
    {
        [Register("onConnected", "(Landroid/os/Bundle;)V", "")]
        void OnConnected(Bundle connectionHint);
        [Register("onConnectionSuspended", "(I)V", "")]
        void OnConnectionSuspended(int cause);
    }

    [Register("com/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener", "", "")]
    public partial interface IGoogleApiClientOnConnectionFailedListener : IJavaObject
    {
        [Register("onConnectionFailed", "(Lcom/google/android/gms/common/ConnectionResult;)V", "")]
        void OnConnectionFailed(ConnectionResult result);
    }

    [Register("com/google/android/gms/common/api/GoogleApiClient$Builder", DoNotGenerateAcw = true)]
    public sealed partial class GoogleApiClientBuilder : Java.Lang.Object
    {
        const string Sig = "(Landroid/content/Context;Lcom/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks;Lcom/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener;)V";
        static IntPtr java_class_handle;
        static IntPtr class_ref => JNIEnv.FindClass("com/google/android/gms/common/api/GoogleApiClient$Builder", ref java_class_handle);
        internal GoogleApiClientBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public GoogleApiClientBuilder(Context context, IGoogleApiClientConnectionCallbacks connectedListener, IGoogleApiClientOnConnectionFailedListener connectionFailedListener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var args = new[] { new JValue(context), new JValue(connectedListener), new JValue(connectionFailedListener) };
            var ctor = JNIEnv.GetMethodID(class_ref, "<init>", Sig);
            SetHandle(JNIEnv.StartCreateInstance(class_ref, ctor, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, ctor, args);
        }

        GoogleApiClientBuilder Chain(string name, string arg, IJavaObject value) =>
            GetObject<GoogleApiClientBuilder>(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, name, "(" + arg + ")Lcom/google/android/gms/common/api/GoogleApiClient$Builder;"), new JValue(value)), JniHandleOwnership.TransferLocalRef);

        public GoogleApiClientBuilder AddApi(Api api) => Chain("addApi", "Lcom/google/android/gms/common/api/Api;", api);

        public GoogleApiClientBuilder AddScope(Scope scope) => Chain("addScope", "Lcom/google/android/gms/common/api/Scope;", scope);

        public GoogleApiClientBuilder AddConnectionCallbacks(IGoogleApiClientConnectionCallbacks listener) => Chain("addConnectionCallbacks", "Lcom/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks;", listener);

        public GoogleApiClientBuilder AddOnConnectionFailedListener(IGoogleApiClientOnConnectionFailedListener listener) => Chain("addOnConnectionFailedListener", "Lcom/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener;", listener);

        public IGoogleApiClient Build() =>
            GetObject<IGoogleApiClient>(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, "build", "()Lcom/google/android/gms/common/api/GoogleApiClient;")), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/gms/common/api/Api", DoNotGenerateAcw = true)]
    public sealed partial class Api : Java.Lang.Object
    {
        internal Api(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/gms/common/api/Api$ApiOptions", "", "")]
        public partial interface IApiOptions : IJavaObject { }

        [Register("com/google/android/gms/common/api/Api$ApiOptions$HasOptions", "", "")]
        public partial interface IApiOptionsHasOptions : IApiOptions { }

        [Register("com/google/android/gms/common/api/Api$ApiOptions$NotRequiredOptions", "", "")]
        public partial interface IApiOptionsNotRequiredOptions : IApiOptions { }

        [Register("com/google/android/gms/common/api/Api$ApiOptions$Optional", "", "")]
        public partial interface IApiOptionsOptional : IApiOptionsHasOptions, IApiOptionsNotRequiredOptions { }
    }

    [Register("com/google/android/gms/common/api/Scope", DoNotGenerateAcw = true)]
    public sealed partial class Scope : Java.Lang.Object
    {
        internal Scope(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/common/api/Status", DoNotGenerateAcw = true)]
    public sealed partial class Statuses : Java.Lang.Object
    {
        internal Statuses(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/common/api/PendingResult", "", "")]
    public partial interface IPendingResult : IJavaObject { }

    [Register("com/google/android/gms/common/api/Result", "", "")]
    public partial interface IResult : IJavaObject
    {
        Statuses Status { get; }
    }

    [Register("com/google/android/gms/common/api/Releasable", "", "")]
    public partial interface IReleasable : IJavaObject
    {
        void Release();
    }

    /// <summary>The Java side of GoogleApiClient.Builder: it keeps the connection callbacks, and build() makes a client with them.</summary>
    [JavaClass("com/google/android/gms/common/api/GoogleApiClient$Builder")]
    static class GoogleApiClientBuilderJava
    {
        static List<IntPtr> Callbacks(JObj self) =>
            self.Fields.TryGetValue("callbacks", out var l) ? (List<IntPtr>)l : (List<IntPtr>)(self.Fields["callbacks"] = new List<IntPtr>());

        static JObj AddConnectionCallbacks(JObj self, IntPtr listener)
        {
            // As in Play services, a listener registered twice is told once.
            if (listener != IntPtr.Zero && !Callbacks(self).Contains(listener))
                Callbacks(self).Add(listener);
            return self;
        }

        /// <summary>
        /// Only the connection callbacks are kept: the context and the OnConnectionFailedListener
        /// are ignored, while the Play services builder registers that listener as well.
        /// </summary>
        [JavaMethod("<init>")] static void Init(JObj self, IntPtr context, IntPtr connected, IntPtr failed) => AddConnectionCallbacks(self, connected);
        [JavaMethod("addConnectionCallbacks")] static JObj AddCallbacks(JObj self, IntPtr listener) => AddConnectionCallbacks(self, listener);
        /// <summary>
        /// The API is dropped rather than kept, so build() below succeeds even when addApi was
        /// never called, unlike Play services, where build() throws IllegalArgumentException
        /// without at least one API.
        /// </summary>
        [JavaMethod("addApi")] static JObj AddApi(JObj self, IntPtr api) => self;
        /// <summary>
        /// The scope is dropped, so no scope is asked for at sign-in, unlike the Play services
        /// builder, which keeps every added scope.
        /// </summary>
        [JavaMethod("addScope")] static JObj AddScope(JObj self, IntPtr scope) => self;
        /// <summary>
        /// The listener is dropped, and nothing in this stub ever reports a failed connection,
        /// unlike Play services, which calls onConnectionFailed when connecting fails.
        /// </summary>
        [JavaMethod("addOnConnectionFailedListener")] static JObj AddOnConnectionFailedListener(JObj self, IntPtr listener) => self;

        [JavaMethod("build")]
        static JObj Build(JObj self)
        {
            var client = Vm.New("com/google/android/gms/common/api/GoogleApiClientImpl");
            client.Fields["callbacks"] = new List<IntPtr>(Callbacks(self));
            return client;
        }
    }

    /// <summary>The Java side of a built client: connect() connects it and tells its connection callbacks.</summary>
    [JavaClass("com/google/android/gms/common/api/GoogleApiClientImpl", Interfaces = new[] { "com/google/android/gms/common/api/GoogleApiClient" })]
    static class GoogleApiClientJava
    {
        [JavaMethod("isConnected")] static bool IsConnected(JObj self) => self.Fields.ContainsKey("connected");

        // Here connect() connects at once and calls onConnected on each callback, with a null
        // hint, before it returns; in Play services connect() returns first and the callbacks
        // follow later, so isConnected is still false right after the call.
        [JavaMethod("connect")]
        static void Connect(JObj self)
        {
            if (IsConnected(self))
                return;
            self.Fields["connected"] = true;
            foreach (var listener in (List<IntPtr>)self.Fields["callbacks"])
                Vm.Call(Vm.Get(listener), "onConnected", "(Landroid/os/Bundle;)V", (object)null);
        }
    }
}

namespace Android.Gms.Common.Data
{
    [Register("com/google/android/gms/common/data/Freezable", "", "")]
    public partial interface IFreezable : IJavaObject
    {
        bool IsDataValid { get; }
        Java.Lang.Object Freeze();
    }

    [Register("com/google/android/gms/common/data/DataHolder", DoNotGenerateAcw = true)]
    public sealed partial class DataHolder : Java.Lang.Object
    {
        internal DataHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/common/data/DataBuffer", DoNotGenerateAcw = true)]
    public abstract partial class DataBuffer : Java.Lang.Object
    {
        static IntPtr java_class_handle;
        static IntPtr class_ref => JNIEnv.FindClass("com/google/android/gms/common/data/DataBuffer", ref java_class_handle);
        protected DataBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("get", "(I)Ljava/lang/Object;", "")]
        public virtual Java.Lang.Object Get(int position) =>
            GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, "get", "(I)Ljava/lang/Object;"), new JValue(position)), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/gms/common/data/g", DoNotGenerateAcw = true)]
    public abstract partial class G : DataBuffer
    {
        protected G(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected abstract string EU();
    }
}

namespace Android.Gms.Common.Images
{
    [Register("com/google/android/gms/common/images/WebImage", DoNotGenerateAcw = true)]
    public sealed partial class WebImage : Java.Lang.Object
    {
        internal WebImage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
