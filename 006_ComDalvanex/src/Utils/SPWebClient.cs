/*
 * Lets managed code use a Java WebViewClient subclass through JNI, in both directions. Managed
 * calls to the virtual members reach the Java implementation through method IDs cached in static
 * fields. Each static n_ method is the entry point Java uses to reach a managed override, and the
 * runtime finds it through the handler method named in the member's Register attribute. Every
 * bound member compares GetType() with ThresholdType. On the exact bound type it dispatches
 * virtually; from a managed subclass it calls the Java base implementation nonvirtually.
 */
using System;
using Android.Runtime;
using Android.Webkit;

namespace Com.Dalvanex.Utils
{
    /// <summary>
    /// Managed peer of the Java class com/dalvanex/utils/SPWebClient. DoNotGenerateAcw means no
    /// Java callable wrapper is generated for this type itself, because the Java class already
    /// exists in the bound library. Subclasses still get wrappers, so Java calls into overridden
    /// members reach managed code.
    /// </summary>
    [Android.Runtime.Register("com/dalvanex/utils/SPWebClient", DoNotGenerateAcw = true)]
    public abstract class SPWebClient : Android.Webkit.WebViewClient
    {
        [Android.Runtime.Register("LOG_TAG")]
        public const string LogTag = "SPWebClient";

        /// <summary>
        /// A C# const is compiled into every assembly that reads it, so a change to the Java value
        /// takes effect only after those callers are rebuilt.
        /// </summary>
        [Android.Runtime.Register("RESULT_CODE_NO_STATUS_CODE")]
        public const int ResultCodeNoStatusCode = (-10);

        /// <summary>
        /// FindClass fills this through its ref argument on the first lookup, and later reads of
        /// class_ref reuse the cached handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Internal so SPWebClientInvoker can look up its own method IDs against the same Java
        /// class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/dalvanex/utils/SPWebClient", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, lets each bound member tell whether it runs on exactly the
        /// bound type or on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(SPWebClient); }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists; transfer says whether
        /// the new peer takes over the given JNI reference.
        /// </summary>
        protected SPWebClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Landroid_app_Activity_;
        /// <summary>
        /// The base call passes IntPtr.Zero, so no Java object exists yet. If Handle is nonzero
        /// once the base constructor returns, the peer is already bound and construction stops
        /// there.
        /// </summary>
        [Register(".ctor", "(Landroid/app/Activity;)V", "")]
        public unsafe SPWebClient(Android.App.Activity p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The argument array lives on the stack and is needed only for the start and finish
            // create calls.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // For a managed subclass the runtime type is passed, so the Java object is created
            // from that subclass's own Java wrapper rather than from the bound class.
            if (GetType() != typeof(SPWebClient))
            {
                // TransferLocalRef gives the peer ownership of the returned local reference.
                // SetHandle runs between the start and finish calls, so the peer is bound to the
                // handle before construction completes.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/app/Activity;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/app/Activity;)V", __args);
                return;
            }

            if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
                id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/app/Activity;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
        }

        /// <summary>
        /// Kept in a static field so the delegate handed to the runtime is built once and stays
        /// reachable.
        /// </summary>
        static Delegate cb_getHostActivity;
        /// <summary>
        /// Register on HostActivity names this method by string, so renaming it breaks the link
        /// from Java to the managed getter.
        /// </summary>
        static Delegate GetGetHostActivityHandler()
        {
            if (cb_getHostActivity == null)
                cb_getHostActivity = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHostActivity);
            return cb_getHostActivity;
        }

        /// <summary>
        /// Java calls this when getHostActivity runs on an object with a managed peer.
        /// DoNotTransfer leaves the reference with Java, which owns native__this. Reading the
        /// managed property lets an override run, and the result goes back as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetHostActivity(IntPtr jnienv, IntPtr native__this)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.HostActivity);
        }

        static IntPtr id_getHostActivity;
        protected virtual Android.App.Activity HostActivity
        {
            [Register("getHostActivity", "()Landroid/app/Activity;", "GetGetHostActivityHandler")]
            get
            {
                // The ID is looked up once against class_ref and reused on later calls.
                if (id_getHostActivity == IntPtr.Zero)
                    id_getHostActivity = JNIEnv.GetMethodID(class_ref, "getHostActivity", "()Landroid/app/Activity;");

                // Take an SPWebClientInvoker that wraps a plain Java object: the types match, so
                // the call dispatches virtually to the object's own implementation. For a managed
                // subclass MyClient they differ, so the Java base method runs nonvirtually. A
                // virtual call there would go through MyClient's Java wrapper back into the
                // managed override, and would recurse if that override calls base. The nonvirtual
                // branch looks its ID up on every call instead of using the cache.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<Android.App.Activity>(JNIEnv.CallObjectMethod(Handle, id_getHostActivity), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<Android.App.Activity>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHostActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_launchActivityWithUrl_Ljava_lang_String_;
        static Delegate GetLaunchActivityWithUrl_Ljava_lang_String_Handler()
        {
            // Built on first request and cached, as with the other handler methods; the name must
            // match the string in the Register attribute on LaunchActivityWithUrl.
            if (cb_launchActivityWithUrl_Ljava_lang_String_ == null)
                cb_launchActivityWithUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_LaunchActivityWithUrl_Ljava_lang_String_);
            return cb_launchActivityWithUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is read without taking over its reference, because the Java caller still
        /// owns it. The managed result, which an override may supply, passes straight back to Java
        /// as its boolean.
        /// </summary>
        static bool n_LaunchActivityWithUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.LaunchActivityWithUrl(p0);
            return __ret;
        }

        static IntPtr id_launchActivityWithUrl_Ljava_lang_String_;
        [Register("launchActivityWithUrl", "(Ljava/lang/String;)Z", "GetLaunchActivityWithUrl_Ljava_lang_String_Handler")]
        protected virtual unsafe bool LaunchActivityWithUrl(string p0)
        {
            if (id_launchActivityWithUrl_Ljava_lang_String_ == IntPtr.Zero)
                id_launchActivityWithUrl_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "launchActivityWithUrl", "(Ljava/lang/String;)Z");
            // NewString creates a local reference owned by this method. The finally block deletes
            // it even if the Java call throws, so repeated calls do not fill the local reference
            // table.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);

                bool __ret;
                // Same threshold dispatch as HostActivity: virtual on the exact type, nonvirtual
                // base call from a managed subclass.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod(Handle, id_launchActivityWithUrl_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "launchActivityWithUrl", "(Ljava/lang/String;)Z"), __args);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_onPlayStoreNotFound;
        static Delegate GetOnPlayStoreNotFoundHandler()
        {
            if (cb_onPlayStoreNotFound == null)
                cb_onPlayStoreNotFound = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPlayStoreNotFound);
            return cb_onPlayStoreNotFound;
        }

        /// <summary>
        /// No arguments cross the boundary, so this only resolves the peer and invokes the managed
        /// method.
        /// </summary>
        static void n_OnPlayStoreNotFound(IntPtr jnienv, IntPtr native__this)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayStoreNotFound();
        }

        static IntPtr id_onPlayStoreNotFound;
        [Register("onPlayStoreNotFound", "()V", "GetOnPlayStoreNotFoundHandler")]
        protected virtual void OnPlayStoreNotFound()
        {
            // With no parameters there is no argument array and no local reference to release.
            if (id_onPlayStoreNotFound == IntPtr.Zero)
                id_onPlayStoreNotFound = JNIEnv.GetMethodID(class_ref, "onPlayStoreNotFound", "()V");

            // Same threshold dispatch as HostActivity.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onPlayStoreNotFound);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPlayStoreNotFound", "()V"));
        }

        static Delegate cb_onDalvaNexExitScheme_ILjava_lang_String_;
        static Delegate GetOnDalvaNexExitScheme_ILjava_lang_String_Handler()
        {
            if (cb_onDalvaNexExitScheme_ILjava_lang_String_ == null)
                cb_onDalvaNexExitScheme_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnDalvaNexExitScheme_ILjava_lang_String_);
            return cb_onDalvaNexExitScheme_ILjava_lang_String_;
        }

        /// <summary>
        /// p0 arrives as a plain int and needs no conversion; only the string p1 is converted,
        /// without taking over its reference.
        /// </summary>
        static void n_OnDalvaNexExitScheme_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnDalvaNexExitScheme(p0, p1);
        }

        /// <summary>
        /// Abstract, so every managed subclass must implement it. Java objects with no managed
        /// subclass are wrapped by SPWebClientInvoker, which forwards this call to Java.
        /// </summary>
        [Register("onDalvaNexExitScheme", "(ILjava/lang/String;)V", "GetOnDalvaNexExitScheme_ILjava_lang_String_Handler")]
        protected abstract void OnDalvaNexExitScheme(int p0, string p1);

        static Delegate cb_onTargetActivityStart_Ljava_lang_String_;
        static Delegate GetOnTargetActivityStart_Ljava_lang_String_Handler()
        {
            if (cb_onTargetActivityStart_Ljava_lang_String_ == null)
                cb_onTargetActivityStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnTargetActivityStart_Ljava_lang_String_);
            return cb_onTargetActivityStart_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is copied into a managed string while Java keeps its reference; the
        /// managed override then receives it.
        /// </summary>
        static void n_OnTargetActivityStart_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTargetActivityStart(p0);
        }

        /// <summary>
        /// Abstract like OnDalvaNexExitScheme; SPWebClientInvoker supplies the forwarding
        /// implementation.
        /// </summary>
        [Register("onTargetActivityStart", "(Ljava/lang/String;)V", "GetOnTargetActivityStart_Ljava_lang_String_Handler")]
        protected abstract void OnTargetActivityStart(string p0);

        static Delegate cb_parseDalvaNexExitUrlForResultCode_Ljava_lang_String_;
        static Delegate GetParseDalvaNexExitUrlForResultCode_Ljava_lang_String_Handler()
        {
            if (cb_parseDalvaNexExitUrlForResultCode_Ljava_lang_String_ == null)
                cb_parseDalvaNexExitUrlForResultCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_ParseDalvaNexExitUrlForResultCode_Ljava_lang_String_);
            return cb_parseDalvaNexExitUrlForResultCode_Ljava_lang_String_;
        }

        /// <summary>
        /// The managed result, which an override may supply, is returned to Java as a primitive int
        /// with no reference handling.
        /// </summary>
        static int n_ParseDalvaNexExitUrlForResultCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ParseDalvaNexExitUrlForResultCode(p0);
            return __ret;
        }

        static IntPtr id_parseDalvaNexExitUrlForResultCode_Ljava_lang_String_;
        [Register("parseDalvaNexExitUrlForResultCode", "(Ljava/lang/String;)I", "GetParseDalvaNexExitUrlForResultCode_Ljava_lang_String_Handler")]
        protected virtual unsafe int ParseDalvaNexExitUrlForResultCode(string p0)
        {
            if (id_parseDalvaNexExitUrlForResultCode_Ljava_lang_String_ == IntPtr.Zero)
                id_parseDalvaNexExitUrlForResultCode_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "parseDalvaNexExitUrlForResultCode", "(Ljava/lang/String;)I");
            // The argument string's local reference is owned here and released in the finally
            // block, whatever the outcome.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);

                int __ret;
                // Same threshold dispatch as HostActivity.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallIntMethod(Handle, id_parseDalvaNexExitUrlForResultCode_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "parseDalvaNexExitUrlForResultCode", "(Ljava/lang/String;)I"), __args);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_parseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_;
        static Delegate GetParseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_Handler()
        {
            if (cb_parseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_ == null)
                cb_parseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ParseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_);
            return cb_parseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Unlike the int-returning callback, the managed string result has to cross back as a Java
        /// object.
        /// </summary>
        static IntPtr n_ParseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new Java string local reference that is handed back to
            // the Java caller.
            IntPtr __ret = JNIEnv.NewString(__this.ParseDalvaNexExitUrlForTargetUrl(p0));
            return __ret;
        }

        static IntPtr id_parseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_;
        [Register("parseDalvaNexExitUrlForTargetUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetParseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_Handler")]
        protected virtual unsafe string ParseDalvaNexExitUrlForTargetUrl(string p0)
        {
            if (id_parseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_ == IntPtr.Zero)
                id_parseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "parseDalvaNexExitUrlForTargetUrl", "(Ljava/lang/String;)Ljava/lang/String;");
            // Two strings cross the boundary here: this outgoing argument, deleted in the finally
            // block, and the returned one, released by GetString.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);

                string __ret;
                // TransferLocalRef lets GetString take over the returned local reference and
                // release it after copying the text, so the result adds no lasting reference.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_parseDalvaNexExitUrlForTargetUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "parseDalvaNexExitUrlForTargetUrl", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_parseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_;
        static Delegate GetParseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_Handler()
        {
            if (cb_parseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_ == null)
                cb_parseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ParseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_);
            return cb_parseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_;
        }

        static IntPtr n_ParseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // As with the target-URL callback, the managed string result is returned to Java as a
            // new local reference.
            IntPtr __ret = JNIEnv.NewString(__this.ParseDalvaNexExitUrlForTrackingUrl(p0));
            return __ret;
        }

        static IntPtr id_parseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_;
        [Register("parseDalvaNexExitUrlForTrackingUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetParseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_Handler")]
        protected virtual unsafe string ParseDalvaNexExitUrlForTrackingUrl(string p0)
        {
            if (id_parseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_ == IntPtr.Zero)
                id_parseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "parseDalvaNexExitUrlForTrackingUrl", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);

                string __ret;
                // Same pattern as ParseDalvaNexExitUrlForTargetUrl: threshold dispatch, with
                // GetString taking over and releasing the returned reference.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_parseDalvaNexExitUrlForTrackingUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "parseDalvaNexExitUrlForTrackingUrl", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_;
        static Delegate GetProcessDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_Handler()
        {
            if (cb_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_ == null)
                cb_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_ProcessDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_);
            return cb_processDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_;
        }

        /// <summary>
        /// Both arguments are wrapped without taking over their references. The Uri comes back as a
        /// managed peer object rather than a copied value.
        /// </summary>
        static void n_ProcessDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            Android.Net.Uri p1 = Java.Lang.Object.GetObject<Android.Net.Uri>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ProcessDalvaNexScheme(p0, p1);
        }

        /// <summary>
        /// Abstract, so every managed subclass must implement it; SPWebClientInvoker forwards it to
        /// Java for objects that have no managed subclass.
        /// </summary>
        [Register("processDalvaNexScheme", "(Ljava/lang/String;Landroid/net/Uri;)V", "GetProcessDalvaNexScheme_Ljava_lang_String_Landroid_net_Uri_Handler")]
        protected abstract void ProcessDalvaNexScheme(string p0, Android.Net.Uri p1);

        static Delegate cb_showDialog_Ljava_lang_String_;
        static Delegate GetShowDialog_Ljava_lang_String_Handler()
        {
            if (cb_showDialog_Ljava_lang_String_ == null)
                cb_showDialog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ShowDialog_Ljava_lang_String_);
            return cb_showDialog_Ljava_lang_String_;
        }

        static void n_ShowDialog_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SPWebClient __this = Java.Lang.Object.GetObject<SPWebClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ShowDialog(p0);
        }

        static IntPtr id_showDialog_Ljava_lang_String_;
        [Register("showDialog", "(Ljava/lang/String;)V", "GetShowDialog_Ljava_lang_String_Handler")]
        public virtual unsafe void ShowDialog(string p0)
        {
            if (id_showDialog_Ljava_lang_String_ == IntPtr.Zero)
                id_showDialog_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "showDialog", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_showDialog_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showDialog", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Deletes the argument string's local reference on both the normal and the
                // exception path.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
