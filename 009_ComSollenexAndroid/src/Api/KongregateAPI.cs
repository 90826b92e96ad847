/*
 * Lets C# code call methods on Java objects through JNI, and lets Java calls reach managed
 * implementations of the same interfaces. Each invoker checks an incoming handle against its Java
 * class, keeps a global reference to the object's runtime class, and looks up each method ID on
 * first call, caching it per instance. The static n_ methods handle the other direction: they wrap
 * the raw handles Java passes in and forward to the managed object, and their delegates are built
 * once by the Get…Handler methods and then reused. APIBootstrap offers static entry points: it
 * finds the Java class once, turns strings and dictionaries into local JNI references, calls the
 * static method, wraps the returned object, and frees those references. The abstract classes only
 * carry the guest constants copied from Java.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Sollenex.Android.Api
{
    /// <summary>
    /// DoNotGenerateAcw stops the Android build from emitting a Java-side wrapper for this type, so
    /// it can only wrap Java objects that already exist.
    /// </summary>
    [Register("com/kongregate/android/api/MobileServices", DoNotGenerateAcw = true)]
    internal class IMobileServicesInvoker : global::Java.Lang.Object, IMobileServices
    {
        /// <summary>
        /// Looked up once in the static initializer and shared by all instances; only Validate uses
        /// it, and per-instance calls use class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/kongregate/android/api/MobileServices");

        /// <summary>
        /// Each cb_ field caches one delegate shared by all instances. The id_ field below it
        /// caches a method ID per instance, and IntPtr.Zero there means the ID has not been looked
        /// up yet.
        /// </summary>
        private static Delegate cb_closeKongregateWindow_Landroid_content_Context_;
        private IntPtr id_closeKongregateWindow_Landroid_content_Context_;
        private static Delegate cb_getButton_Landroid_content_Context_;
        private IntPtr id_getButton_Landroid_content_Context_;
        private static Delegate cb_openKongregateWindow_Landroid_content_Context_;
        private IntPtr id_openKongregateWindow_Landroid_content_Context_;
        private static Delegate cb_openKongregateWindow_Landroid_content_Context_Ljava_lang_String_;
        private IntPtr id_openKongregateWindow_Landroid_content_Context_Ljava_lang_String_;
        private static Delegate cb_trackPurchase_Ljava_lang_String_;
        private IntPtr id_trackPurchase_Ljava_lang_String_;

        /// <summary>
        /// The new modifier hides the base GetObject so that callers get an IMobileServices. The
        /// transfer value says whether the caller's reference passes to the wrapper or stays with
        /// the caller.
        /// </summary>
        public static new IMobileServices GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IMobileServices>(handle, transfer);
        }

        /// <summary>
        /// This runs in the base-constructor argument, before the handle is stored, so a handle of
        /// the wrong Java class is never wrapped; the exception names the instance's actual Java
        /// class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.kongregate.android.api.MobileServices"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference taken in the constructor before the base dispose.
        /// Setting it to zero makes a second Dispose skip the delete rather than free the same
        /// reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// A global reference to the wrapped object's runtime class, which may be a subclass of the
        /// Java type. It is owned by this instance, freed in Dispose, and all method IDs are looked
        /// up against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// By the time this body runs, Validate has accepted the handle. GetObjectClass returns a
        /// local reference, which is only valid in the current JNI frame, so it is copied to a
        /// global reference that lasts across calls, and then the local one is freed.
        /// </summary>
        public IMobileServicesInvoker(IntPtr handle, JniHandleOwnership transfer) : base(IMobileServicesInvoker.Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Gives the runtime the Java class and managed type this wrapper stands for; it uses them
        /// when it dispatches calls on the object.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IMobileServicesInvoker); }
        }

        /// <summary>
        /// Builds the delegate for n_CloseKongregateWindow… on the first request and returns the
        /// same instance after that.
        /// </summary>
        static Delegate GetCloseKongregateWindow_Landroid_content_Context_Handler()
        {
            if (cb_closeKongregateWindow_Landroid_content_Context_ == null)
                cb_closeKongregateWindow_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_CloseKongregateWindow_Landroid_content_Context_);
            return cb_closeKongregateWindow_Landroid_content_Context_;
        }

        /// <summary>
        /// Java calls enter managed code here. Both raw handles are wrapped with DoNotTransfer
        /// because the JNI caller still owns those references, and the call then goes to the
        /// managed implementation.
        /// </summary>
        static void n_CloseKongregateWindow_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMobileServices __this = global::Java.Lang.Object.GetObject<IMobileServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CloseKongregateWindow(p0);
        }

        /// <summary>
        /// The method ID is looked up only on the first call through this instance. The Context is
        /// passed as a single object JValue, which matches the one-argument void signature.
        /// </summary>
        public void CloseKongregateWindow(global::Android.Content.Context p0)
        {
            if (id_closeKongregateWindow_Landroid_content_Context_ == IntPtr.Zero)
                id_closeKongregateWindow_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "closeKongregateWindow", "(Landroid/content/Context;)V");
            JNIEnv.CallVoidMethod(Handle, id_closeKongregateWindow_Landroid_content_Context_, new JValue(p0));
        }

        static Delegate GetGetButton_Landroid_content_Context_Handler()
        {
            if (cb_getButton_Landroid_content_Context_ == null)
                cb_getButton_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetButton_Landroid_content_Context_);
            return cb_getButton_Landroid_content_Context_;
        }

        /// <summary>
        /// The managed View is turned into a new local reference with ToLocalJniHandle, and Java
        /// receives that reference as the return value.
        /// </summary>
        static IntPtr n_GetButton_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMobileServices __this = global::Java.Lang.Object.GetObject<IMobileServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetButton(p0));
            return __ret;
        }

        /// <summary>
        /// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take it over
        /// and wrap it, so this method does not free it separately.
        /// </summary>
        public global::Android.Views.View GetButton(global::Android.Content.Context p0)
        {
            if (id_getButton_Landroid_content_Context_ == IntPtr.Zero)
                id_getButton_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "getButton", "(Landroid/content/Context;)Landroid/view/View;");
            global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod(Handle, id_getButton_Landroid_content_Context_, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate GetOpenKongregateWindow_Landroid_content_Context_Handler()
        {
            if (cb_openKongregateWindow_Landroid_content_Context_ == null)
                cb_openKongregateWindow_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OpenKongregateWindow_Landroid_content_Context_);
            return cb_openKongregateWindow_Landroid_content_Context_;
        }

        static void n_OpenKongregateWindow_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMobileServices __this = global::Java.Lang.Object.GetObject<IMobileServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OpenKongregateWindow(p0);
        }

        /// <summary>
        /// This overload has its own cached ID because JNI picks overloads by their full signature,
        /// and the two open-window methods differ only in a trailing String parameter.
        /// </summary>
        public void OpenKongregateWindow(global::Android.Content.Context p0)
        {
            if (id_openKongregateWindow_Landroid_content_Context_ == IntPtr.Zero)
                id_openKongregateWindow_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "openKongregateWindow", "(Landroid/content/Context;)V");
            JNIEnv.CallVoidMethod(Handle, id_openKongregateWindow_Landroid_content_Context_, new JValue(p0));
        }

        static Delegate GetOpenKongregateWindow_Landroid_content_Context_Ljava_lang_String_Handler()
        {
            if (cb_openKongregateWindow_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_openKongregateWindow_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OpenKongregateWindow_Landroid_content_Context_Ljava_lang_String_);
            return cb_openKongregateWindow_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// The String handle is copied into a managed string without taking over the caller's
        /// reference.
        /// </summary>
        static void n_OpenKongregateWindow_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IMobileServices __this = global::Java.Lang.Object.GetObject<IMobileServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OpenKongregateWindow(p0, p1);
        }

        /// <summary>
        /// p1 has to be a Java String to cross JNI, so a new local reference is made before the
        /// call and deleted straight after it. Each call creates and frees exactly one such
        /// reference.
        /// </summary>
        public void OpenKongregateWindow(global::Android.Content.Context p0, string p1)
        {
            if (id_openKongregateWindow_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_openKongregateWindow_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "openKongregateWindow", "(Landroid/content/Context;Ljava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JNIEnv.CallVoidMethod(Handle, id_openKongregateWindow_Landroid_content_Context_Ljava_lang_String_, new JValue(p0), new JValue(native_p1));
            JNIEnv.DeleteLocalRef(native_p1);
        }

        static Delegate GetTrackPurchase_Ljava_lang_String_Handler()
        {
            if (cb_trackPurchase_Ljava_lang_String_ == null)
                cb_trackPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_TrackPurchase_Ljava_lang_String_);
            return cb_trackPurchase_Ljava_lang_String_;
        }

        /// <summary>
        /// Same pattern as the other callbacks, with a single String argument that is copied into a
        /// managed string.
        /// </summary>
        static void n_TrackPurchase_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IMobileServices __this = global::Java.Lang.Object.GetObject<IMobileServices>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TrackPurchase(p0);
        }

        /// <summary>
        /// Same string marshalling as the two-argument open-window call: one local String reference
        /// is created, passed and freed on each call.
        /// </summary>
        public void TrackPurchase(string p0)
        {
            if (id_trackPurchase_Ljava_lang_String_ == IntPtr.Zero)
                id_trackPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "trackPurchase", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JNIEnv.CallVoidMethod(Handle, id_trackPurchase_Ljava_lang_String_, new JValue(native_p0));
            JNIEnv.DeleteLocalRef(native_p0);
        }
    }

    /// <summary>
    /// Mirrors the Java class's public constants as C# constants. The abstract modifier and the
    /// internal constructor mean it is never created, and only code in this assembly can derive
    /// from it.
    /// </summary>
    [Register("com/kongregate/android/api/KongregateServices")]
    public abstract class KongregateServices
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateServices']/field[@name='GUEST_GAME_AUTH_TOKEN']"
        [Register("GUEST_GAME_AUTH_TOKEN")]
        public const string GuestGameAuthToken = "Guest_Game_Auth_Token";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateServices']/field[@name='GUEST_USERNAME']"
        [Register("GUEST_USERNAME")]
        public const string GuestUsername = "Guest";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateServices']/field[@name='GUEST_USER_ID']"
        [Register("GUEST_USER_ID")]
        public const long GuestUserId = 0L;

        internal KongregateServices()
        {
        }
    }

    /// <summary>
    /// Gives a second name for the same constants by inheriting them. Its private constructor means
    /// nothing can derive from it or create it.
    /// </summary>
    [Obsolete("Use the 'KongregateServices' type. This type will be removed in Mono for Android 5.0.")]
    public abstract class KongregateServicesConsts : global::Com.Sollenex.Android.Api.KongregateServices
    {
        private KongregateServicesConsts()
        {
        }
    }

    /// <summary>
    /// Uses the same invoker pattern as IMobileServicesInvoker, for a Java interface whose members
    /// are all parameterless getters, exposed here as read-only properties.
    /// </summary>
    [Register("com/kongregate/android/api/KongregateServices", DoNotGenerateAcw = true)]
    internal class IKongregateServicesInvoker : global::Java.Lang.Object, IKongregateServices
    {
        static IntPtr java_class_ref = JNIEnv.FindClass("com/kongregate/android/api/KongregateServices");

        /// <summary>
        /// The cb_/id_ pairs follow the same rule as in IMobileServicesInvoker: one delegate shared
        /// by every instance, and one method ID cached per instance against class_ref.
        /// </summary>
        private static Delegate cb_getGameAuthToken;
        private IntPtr id_getGameAuthToken;
        private static Delegate cb_hasKongPlus;
        private IntPtr id_hasKongPlus;
        private static Delegate cb_isConnected;
        private IntPtr id_isConnected;
        private static Delegate cb_isGuest;
        private IntPtr id_isGuest;
        private static Delegate cb_getUserId;
        private IntPtr id_getUserId;
        private static Delegate cb_getUsername;
        private IntPtr id_getUsername;

        public static new IKongregateServices GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IKongregateServices>(handle, transfer);
        }

        /// <summary>
        /// Rejects a handle that is not an instance of the Java class before the base constructor
        /// stores it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.KongregateServices"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference once and zeroes it, so a repeated Dispose does nothing
        /// to it.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        IntPtr class_ref;

        /// <summary>
        /// Promotes the local class reference to a global one and then frees the local one, just as
        /// IMobileServicesInvoker does.
        /// </summary>
        public IKongregateServicesInvoker (IntPtr handle, JniHandleOwnership transfer) : base(IKongregateServicesInvoker.Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IKongregateServicesInvoker); }
        }

        static Delegate GetGetGameAuthTokenHandler ()
        {
            if (cb_getGameAuthToken == null)
                cb_getGameAuthToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGameAuthToken);
            return cb_getGameAuthToken;
        }

        /// <summary>
        /// The managed token becomes a new Java String local reference, which is returned to the
        /// Java caller as the result.
        /// </summary>
        static IntPtr n_GetGameAuthToken (IntPtr jnienv, IntPtr native__this)
        {
            IKongregateServices __this = global::Java.Lang.Object.GetObject<IKongregateServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.GameAuthToken);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateServices']/method[@name='getGameAuthToken' and count(parameter)=0]"
        public string GameAuthToken {
            get {
                if (id_getGameAuthToken == IntPtr.Zero)
                    id_getGameAuthToken = JNIEnv.GetMethodID (class_ref, "getGameAuthToken", "()Ljava/lang/String;");
                // CallObjectMethod returns a local reference to a Java String. With
                // TransferLocalRef, GetString copies it into a managed string and frees the
                // reference.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGameAuthToken), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetHasKongPlusHandler ()
        {
            if (cb_hasKongPlus == null)
                cb_hasKongPlus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasKongPlus);
            return cb_hasKongPlus;
        }

        /// <summary>
        /// Primitive results need no wrapping, so the bool goes straight back across JNI.
        /// </summary>
        static bool n_HasKongPlus (IntPtr jnienv, IntPtr native__this)
        {
            IKongregateServices __this = global::Java.Lang.Object.GetObject<IKongregateServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasKongPlus;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateServices']/method[@name='hasKongPlus' and count(parameter)=0]"
        public bool HasKongPlus {
            get {
                if (id_hasKongPlus == IntPtr.Zero)
                    id_hasKongPlus = JNIEnv.GetMethodID (class_ref, "hasKongPlus", "()Z");
                // "()Z" is the JNI signature for a method with no parameters that returns a Java
                // boolean, read here with CallBooleanMethod.
                return JNIEnv.CallBooleanMethod (Handle, id_hasKongPlus);
            }
        }

        static Delegate GetIsConnectedHandler ()
        {
            if (cb_isConnected == null)
                cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
            return cb_isConnected;
        }

        static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
        {
            IKongregateServices __this = global::Java.Lang.Object.GetObject<IKongregateServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsConnected;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateServices']/method[@name='isConnected' and count(parameter)=0]"
        public bool IsConnected {
            get {
                if (id_isConnected == IntPtr.Zero)
                    id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
            }
        }

        static Delegate GetIsGuestHandler ()
        {
            if (cb_isGuest == null)
                cb_isGuest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGuest);
            return cb_isGuest;
        }

        static bool n_IsGuest (IntPtr jnienv, IntPtr native__this)
        {
            IKongregateServices __this = global::Java.Lang.Object.GetObject<IKongregateServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsGuest;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateServices']/method[@name='isGuest' and count(parameter)=0]"
        public bool IsGuest {
            get {
                if (id_isGuest == IntPtr.Zero)
                    id_isGuest = JNIEnv.GetMethodID (class_ref, "isGuest", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isGuest);
            }
        }

        static Delegate GetGetUserIdHandler ()
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUserId);
            return cb_getUserId;
        }

        /// <summary>
        /// A Java long is 64 bits wide, like a C# long, so the value passes through unchanged.
        /// </summary>
        static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            IKongregateServices __this = global::Java.Lang.Object.GetObject<IKongregateServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UserId;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateServices']/method[@name='getUserId' and count(parameter)=0]"
        public long UserId {
            get {
                if (id_getUserId == IntPtr.Zero)
                    id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()J");
                // "()J" is a method that returns a Java long. Its GuestUserId counterpart in
                // KongregateServices is 0L.
                return JNIEnv.CallLongMethod (Handle, id_getUserId);
            }
        }

        static Delegate GetGetUsernameHandler ()
        {
            if (cb_getUsername == null)
                cb_getUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsername);
            return cb_getUsername;
        }

        /// <summary>
        /// Like the token callback, this returns the managed string to Java as a new local String
        /// reference.
        /// </summary>
        static IntPtr n_GetUsername (IntPtr jnienv, IntPtr native__this)
        {
            IKongregateServices __this = global::Java.Lang.Object.GetObject<IKongregateServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Username);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateServices']/method[@name='getUsername' and count(parameter)=0]"
        public string Username {
            get {
                if (id_getUsername == IntPtr.Zero)
                    id_getUsername = JNIEnv.GetMethodID (class_ref, "getUsername", "()Ljava/lang/String;");
                // The string conversion works the same way as in GameAuthToken: the local
                // reference is copied into a managed string and then freed.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUsername), JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']"
    [global::Android.Runtime.Register ("com/kongregate/android/api/APIBootstrap", DoNotGenerateAcw=true)]
    public class APIBootstrap : global::Java.Lang.Object {

        /// <summary>
        /// FindClass(name, ref handle) fills this field on the first access and reuses it
        /// afterwards, so class_ref looks the Java class up only once.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/kongregate/android/api/APIBootstrap", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (APIBootstrap); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists; transfer
        /// says whether the wrapper takes over the given reference.
        /// </summary>
        protected APIBootstrap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The ID of the Java no-argument constructor. It is looked up once and shared by every
        /// construction of the exact APIBootstrap type.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']/constructor[@name='APIBootstrap' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe APIBootstrap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base was given IntPtr.Zero, so a non-zero Handle here means a Java object is
            // already bound and no second one should be created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass gets a Java instance created from its own managed type, not the
            // plain Java class. StartCreateInstance allocates it, SetHandle binds it, and
            // FinishCreateInstance runs the "()V" constructor.
            if (GetType () != typeof (APIBootstrap)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // For the exact type, the cached constructor ID is used. SetHandle binds the new
            // object before FinishCreateInstance runs the Java constructor, so Handle is set by
            // the time that code runs.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }


        static IntPtr id_getInstance;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']/method[@name='getInstance' and count(parameter)=0]"
        public static unsafe global::Com.Sollenex.Android.Api.IKongregateAPI Instance {
            // Maps the property getter onto the Java static getInstance method with its
            // return-type signature.
            [global::Android.Runtime.Register ("getInstance", "()Lcom/kongregate/android/api/KongregateAPI;", "GetGetInstanceHandler")]
            get {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/kongregate/android/api/KongregateAPI;");
                // This is a static call, so it passes class_ref rather than Handle. GetObject
                // takes over the returned local reference and wraps it as an IKongregateAPI.
                return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']/method[@name='initializeNativeAPI' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("initializeNativeAPI", "(Landroid/content/Context;JLjava/lang/String;)Lcom/kongregate/android/api/KongregateAPI;", "")]
        public static unsafe global::Com.Sollenex.Android.Api.IKongregateAPI InitializeNativeAPI (global::Android.Content.Context p0, long p1, string p2)
        {
            // The full signature is needed because the Java class has two static
            // initializeNativeAPI overloads, and JNI picks between them only by signature.
            if (id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_ == IntPtr.Zero)
                id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initializeNativeAPI", "(Landroid/content/Context;JLjava/lang/String;)Lcom/kongregate/android/api/KongregateAPI;");
            // p2 becomes a local String reference that exists only for the call. The result is
            // already wrapped by the time the reference is deleted, so the return value does not
            // depend on it.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // Context, long and String are passed as three JValues in the order of the signature
            // "(Landroid/content/Context;JLjava/lang/String;)".
            global::Com.Sollenex.Android.Api.IKongregateAPI __ret = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p2);
            return __ret;
        }

        /// <summary>
        /// A separate cached ID for the four-argument overload, whose extra parameter is a
        /// java.util.Map.
        /// </summary>
        static IntPtr id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_Ljava_util_Map_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='APIBootstrap']/method[@name='initializeNativeAPI' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [global::Android.Runtime.Register ("initializeNativeAPI", "(Landroid/content/Context;JLjava/lang/String;Ljava/util/Map;)Lcom/kongregate/android/api/KongregateAPI;", "")]
        public static unsafe global::Com.Sollenex.Android.Api.IKongregateAPI InitializeNativeAPI (global::Android.Content.Context p0, long p1, string p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p3)
        {
            if (id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
                id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "initializeNativeAPI", "(Landroid/content/Context;JLjava/lang/String;Ljava/util/Map;)Lcom/kongregate/android/api/KongregateAPI;");
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // JavaDictionary.ToLocalJniHandle turns the managed dictionary into a local reference
            // to a Java Map, which is passed as the fourth argument.
            IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
            global::Com.Sollenex.Android.Api.IKongregateAPI __ret = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_initializeNativeAPI_Landroid_content_Context_JLjava_lang_String_Ljava_util_Map_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
            // Both local references made for this call are freed once the returned object has been
            // wrapped; the wrapped result does not depend on them.
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
            return __ret;
        }
    }
}
