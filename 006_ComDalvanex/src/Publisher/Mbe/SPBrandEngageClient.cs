/*
 * Wraps a Java client object so C# code can call it across JNI, and lets Java calls reach managed
 * overrides. One static class reference, looked up once, is the base for every field-ID and
 * method-ID lookup, and each member stores its own ID the first time it runs. Calls from C# use
 * virtual dispatch when the object is exactly this type and non-virtual dispatch when it is a
 * subclass, so an override that calls base runs the Java body. For calls in the other direction,
 * each Get...Handler method builds one delegate that the runtime binds to the Java method named in
 * the Register attribute. The n_ method behind that delegate finds the managed peer and calls its
 * virtual member. Java strings and maps created for a call are released in finally blocks.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System.Text;
using System;
using System.Runtime.CompilerServices;

namespace Com.Dalvanex.Publisher.Mbe {
    /// <summary>
    /// Register ties this type to the named Java class. DoNotGenerateAcw=true means no Java
    /// callable wrapper is produced for this type, because the Java class already exists and is
    /// used as it is.
    /// </summary>
    [global::Android.Runtime.Register("com/dalvanex/publisher/mbe/SPBrandEngageClient", DoNotGenerateAcw=true)]
    public class SPBrandEngageClient : global::Java.Lang.Object, Com.Dalvanex.Publisher.Mbe.Player.SPBrandEngageVideoPlayerView.ISPBrandEngageVideoPlayerListener {
        
        /// <summary>
        /// Field ID of the Java static INSTANCE field. It stays zero until Instance is first read,
        /// and every later read reuses it.
        /// </summary>
        static IntPtr INSTANCE_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='INSTANCE']"
        [Register ("INSTANCE")]
        public static Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient Instance {
            get {
                // The field is looked up by name and type signature. If the signature text does
                // not match the Java field's declared type, the lookup fails the first time
                // Instance is read.
                if (INSTANCE_jfieldId == IntPtr.Zero)
                    INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/dalvanex/publisher/mbe/SPBrandEngageClient;");
                // The static field is read again on every access, so a new value assigned on the
                // Java side shows up here. The result is a local reference.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
                // TransferLocalRef gives the local reference to GetObject, which takes care of
                // releasing it once it has found or made the managed wrapper. A null Java field
                // gives null.
                return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='SP_ENGAGEMENT_STATUS']"
        [Register ("SP_ENGAGEMENT_STATUS")]
        public const string SpEngagementStatus = (string) "ENGAGEMENT_STATUS";
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='SP_REQUEST_STATUS_PARAMETER_ABORTED_VALUE']"
        [Register ("SP_REQUEST_STATUS_PARAMETER_ABORTED_VALUE")]
        public const string SpRequestStatusParameterAbortedValue = (string) "CLOSE_ABORTED";
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='SP_REQUEST_STATUS_PARAMETER_ERROR']"
        [Register ("SP_REQUEST_STATUS_PARAMETER_ERROR")]
        public const string SpRequestStatusParameterError = (string) "ERROR";
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='SP_REQUEST_STATUS_PARAMETER_FINISHED_VALUE']"
        [Register ("SP_REQUEST_STATUS_PARAMETER_FINISHED_VALUE")]
        public const string SpRequestStatusParameterFinishedValue = (string) "CLOSE_FINISHED";
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/field[@name='TIMEOUT']"
        [Register ("TIMEOUT")]
        public const int Timeout = (int) 10000;

        /// <summary>
        /// Holds the class handle once FindClass has filled it in. It is zero before the first use,
        /// and every member reaches it through class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // Because the handle is passed by ref, the class is looked up only while the
                // handle is zero. After that the stored handle is returned directly, so every
                // later ID lookup and non-virtual call avoids a class search.
                return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/SPBrandEngageClient", ref java_class_handle);
            }
        }

        /// <summary>
        /// This is the Java class where non-virtual calls stop. A managed subclass inherits this
        /// value unchanged, so its base calls still land on this class's Java methods rather than
        /// on its own Java wrapper.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each method compares this against GetType(). They are equal only when the runtime type
        /// is exactly SPBrandEngageClient, and that equality is what selects virtual dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (SPBrandEngageClient); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object handle. transfer says
        /// whether the new wrapper takes over the passed reference or leaves it with the caller.
        /// Objects returned by Instance come through here.
        /// </summary>
        protected SPBrandEngageClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='canRequestOffers' and count(parameter)=0]"
        [Register ("canRequestOffers", "()Z", "GetCanRequestOffersHandler")]
        public virtual bool CanRequestOffers ()
        {
            // The method ID is looked up once by name and JNI signature and then reused. "()Z"
            // means no arguments and a Java boolean result.
            if (id_canRequestOffers == IntPtr.Zero)
                id_canRequestOffers = JNIEnv.GetMethodID (class_ref, "canRequestOffers", "()Z");
            // Example: a subclass MyClient overrides CanRequestOffers and calls base. GetType() is
            // MyClient, which is not ThresholdType, so the non-virtual call runs the Java body of
            // this class. A virtual call would go to MyClient's Java wrapper, back into
            // n_CanRequestOffers, and into MyClient's override again, looping without end.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_canRequestOffers);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canRequestOffers", "()Z"));
        }

        /// <summary>
        /// The delegate is kept in a static field so it stays alive for as long as native code may
        /// call it. Building it once keeps one instance per method.
        /// </summary>
        static Delegate cb_canRequestOffers;
        static IntPtr id_canRequestOffers;

        /// <summary>
        /// The third Register argument names this method. The runtime calls it when it registers
        /// native methods for a managed subclass, and it returns the same delegate each time.
        /// </summary>
        static Delegate GetCanRequestOffersHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_CanRequestOffers so that a managed exception
            // thrown inside it is handled at the boundary and does not unwind through native
            // frames.
            if (cb_canRequestOffers == null)
                cb_canRequestOffers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanRequestOffers);
            return cb_canRequestOffers;
        }

        /// <summary>
        /// Entry point used when Java calls canRequestOffers on a managed subclass. jnienv is the
        /// JNI environment pointer and native__this is the Java object being called.
        /// </summary>
        static bool n_CanRequestOffers (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the current JNI call frame.
            // If the wrapper took it over and released it, the Java caller would be left holding
            // an invalid reference.
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The call is virtual, so a managed override runs. Without the override, the base
            // implementation would call Java non-virtually.
            return __this.CanRequestOffers ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='canStartEngagement' and count(parameter)=0]"
        [Register ("canStartEngagement", "()Z", "GetCanStartEngagementHandler")]
        public virtual bool CanStartEngagement ()
        {
            if (id_canStartEngagement == IntPtr.Zero)
                id_canStartEngagement = JNIEnv.GetMethodID (class_ref, "canStartEngagement", "()Z");
            // Same dispatch choice as CanRequestOffers. The non-virtual branch looks up its method
            // ID on every call instead of using the stored one, so subclass calls pay for one
            // lookup each time.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_canStartEngagement);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canStartEngagement", "()Z"));
        }

        static Delegate cb_canStartEngagement;
        static IntPtr id_canStartEngagement;

        static Delegate GetCanStartEngagementHandler ()
        {
            if (cb_canStartEngagement == null)
                cb_canStartEngagement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanStartEngagement);
            return cb_canStartEngagement;
        }

        static bool n_CanStartEngagement (IntPtr jnienv, IntPtr native__this)
        {
            // The managed peer is resolved before the call, so an override on a subclass instance
            // receives the call.
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CanStartEngagement ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='closeEngagement' and count(parameter)=0]"
        [Register ("closeEngagement", "()V", "GetCloseEngagementHandler")]
        public virtual void CloseEngagement ()
        {
            // "()V" is a method with no arguments and no result, so the void call variants are
            // used below.
            if (id_closeEngagement == IntPtr.Zero)
                id_closeEngagement = JNIEnv.GetMethodID (class_ref, "closeEngagement", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_closeEngagement);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeEngagement", "()V"));
        }

        static Delegate cb_closeEngagement;
        static IntPtr id_closeEngagement;

        static Delegate GetCloseEngagementHandler ()
        {
            if (cb_closeEngagement == null)
                cb_closeEngagement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseEngagement);
            return cb_closeEngagement;
        }

        static void n_CloseEngagement (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The call has no return value, so nothing is sent back to Java.
            __this.CloseEngagement ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='onPause' and count(parameter)=0]"
        [Register ("onPause", "()V", "GetOnPauseHandler")]
        public virtual void OnPause ()
        {
            // Same stored-ID pattern. The "()V" signature must match the Java declaration exactly,
            // or the lookup fails on the first call.
            if (id_onPause == IntPtr.Zero)
                id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_onPause);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
        }

        static Delegate cb_onPause;
        static IntPtr id_onPause;

        static Delegate GetOnPauseHandler ()
        {
            // The delegate is built only on the first request, and later registrations receive the
            // stored instance.
            if (cb_onPause == null)
                cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
            return cb_onPause;
        }

        static void n_OnPause (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs the managed OnPause, which may be a subclass override.
            __this.OnPause ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='playThroughMediation' and count(parameter)=1 and parameter[1][@type='android.webkit.ValueCallback']]"
        [Register ("playThroughMediation", "(Landroid/webkit/ValueCallback;)V", "GetPlayThroughMediation_Landroid_webkit_ValueCallback_Handler")]
        public virtual unsafe void PlayThroughMediation (global::Android.Webkit.IValueCallback p0)
        {
            // The signature names android.webkit.ValueCallback as the single parameter, matching
            // the IValueCallback argument.
            if (id_playThroughMediation_Landroid_webkit_ValueCallback_ == IntPtr.Zero)
                id_playThroughMediation_Landroid_webkit_ValueCallback_ = JNIEnv.GetMethodID (class_ref, "playThroughMediation", "(Landroid/webkit/ValueCallback;)V");
            // The argument array is stack-allocated, so there is no heap allocation. It is valid
            // only for the duration of this call, which is the only place it is used.
            JValue* __args = stackalloc JValue [1];
            // JValue takes the Java handle of the callback object. No new local reference is
            // created here, so there is nothing to release afterwards, unlike the string and map
            // methods.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_playThroughMediation_Landroid_webkit_ValueCallback_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playThroughMediation", "(Landroid/webkit/ValueCallback;)V"), __args);
        }

        static Delegate cb_playThroughMediation_Landroid_webkit_ValueCallback_;
        static IntPtr id_playThroughMediation_Landroid_webkit_ValueCallback_;

        static Delegate GetPlayThroughMediation_Landroid_webkit_ValueCallback_Handler ()
        {
            if (cb_playThroughMediation_Landroid_webkit_ValueCallback_ == null)
                cb_playThroughMediation_Landroid_webkit_ValueCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlayThroughMediation_Landroid_webkit_ValueCallback_);
            return cb_playThroughMediation_Landroid_webkit_ValueCallback_;
        }

        static void n_PlayThroughMediation_Landroid_webkit_ValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming callback is wrapped as IValueCallback without taking ownership, because
            // Java still owns the reference for this frame.
            global::Android.Webkit.IValueCallback p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.IValueCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PlayThroughMediation (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='playerClosed' and count(parameter)=0]"
        [Register ("playerClosed", "()V", "GetPlayerClosedHandler")]
        public virtual void PlayerClosed ()
        {
            // Same stored method-ID pattern as the other parameterless void methods.
            if (id_playerClosed == IntPtr.Zero)
                id_playerClosed = JNIEnv.GetMethodID (class_ref, "playerClosed", "()V");
            // Virtual dispatch for the exact type, non-virtual for subclasses, as in
            // CanRequestOffers.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_playerClosed);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playerClosed", "()V"));
        }

        static Delegate cb_playerClosed;
        static IntPtr id_playerClosed;

        static Delegate GetPlayerClosedHandler ()
        {
            if (cb_playerClosed == null)
                cb_playerClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PlayerClosed);
            return cb_playerClosed;
        }

        static void n_PlayerClosed (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the peer for the Java object that received playerClosed, so the managed
            // PlayerClosed of that instance runs.
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PlayerClosed ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='requestOffers' and count(parameter)=2 and parameter[1][@type='com.dalvanex.credentials.SPCredentials'] and parameter[2][@type='android.app.Activity']]"
        [Register ("requestOffers", "(Lcom/dalvanex/credentials/SPCredentials;Landroid/app/Activity;)Z", "GetRequestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_Handler")]
        public virtual unsafe bool RequestOffers (global::Com.Dalvanex.Credentials.SPCredentials p0, global::Android.App.Activity p1)
        {
            // The signature lists SPCredentials first and Activity second. The argument slots
            // below must follow that order.
            if (id_requestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_ == IntPtr.Zero)
                id_requestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "requestOffers", "(Lcom/dalvanex/credentials/SPCredentials;Landroid/app/Activity;)Z");
            // Two slots, one for each reference argument. Slot 0 holds the credentials and slot 1
            // holds the activity.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Both dispatch branches assign __ret, so it is declared once and returned after the
            // branch.
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_requestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestOffers", "(Lcom/dalvanex/credentials/SPCredentials;Landroid/app/Activity;)Z"), __args);
            return __ret;
        }

        static Delegate cb_requestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_;
        static IntPtr id_requestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_;

        static Delegate GetRequestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_Handler ()
        {
            if (cb_requestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_ == null)
                cb_requestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_);
            return cb_requestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_;
        }

        static bool n_RequestOffers_Lcom_dalvanex_credentials_SPCredentials_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both incoming references are wrapped with DoNotTransfer. The Java caller keeps
            // ownership, and the wrappers only refer to the objects.
            global::Com.Dalvanex.Credentials.SPCredentials p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Credentials.SPCredentials> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The result of the managed method, which may be an override, goes back to Java as the
            // jboolean result.
            bool __ret = __this.RequestOffers (p0, p1);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setCurrencyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setCurrencyId", "(Ljava/lang/String;)Z", "GetSetCurrencyId_Ljava_lang_String_Handler")]
        public virtual unsafe bool SetCurrencyId (string p0)
        {
            // "(Ljava/lang/String;)Z" takes one Java string and returns boolean. The managed
            // string must be converted before the call.
            if (id_setCurrencyId_Ljava_lang_String_ == IntPtr.Zero)
                id_setCurrencyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyId", "(Ljava/lang/String;)Z");
            // NewString makes a Java string from p0 and returns a local reference owned by this
            // method.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The try ensures the local reference is released even if the Java call throws. Each
            // frame has a limited local-reference table, so references leaked by repeated calls
            // would eventually run out.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                bool __ret;
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_setCurrencyId_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyId", "(Ljava/lang/String;)Z"), __args);
                return __ret;
            } finally {
                // Releases the Java string made above once the call has finished with it.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_setCurrencyId_Ljava_lang_String_;
        static IntPtr id_setCurrencyId_Ljava_lang_String_;

        static Delegate GetSetCurrencyId_Ljava_lang_String_Handler ()
        {
            if (cb_setCurrencyId_Ljava_lang_String_ == null)
                cb_setCurrencyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCurrencyId_Ljava_lang_String_);
            return cb_setCurrencyId_Ljava_lang_String_;
        }

        static bool n_SetCurrencyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString reads the Java string into a managed string. DoNotTransfer leaves the
            // reference with the Java caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SetCurrencyId (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setCurrencyName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setCurrencyName", "(Ljava/lang/String;)Z", "GetSetCurrencyName_Ljava_lang_String_Handler")]
        public virtual unsafe bool SetCurrencyName (string p0)
        {
            // Same string-argument pattern as SetCurrencyId, with a separate stored method ID for
            // setCurrencyName.
            if (id_setCurrencyName_Ljava_lang_String_ == IntPtr.Zero)
                id_setCurrencyName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyName", "(Ljava/lang/String;)Z");
            // The local string reference made here is deleted in the finally block below, whether
            // the call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                bool __ret;
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_setCurrencyName_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyName", "(Ljava/lang/String;)Z"), __args);
                return __ret;
            } finally {
                // Runs after the return value has been computed, so the Java string is released
                // only once the call no longer needs it.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_setCurrencyName_Ljava_lang_String_;
        static IntPtr id_setCurrencyName_Ljava_lang_String_;

        static Delegate GetSetCurrencyName_Ljava_lang_String_Handler ()
        {
            if (cb_setCurrencyName_Ljava_lang_String_ == null)
                cb_setCurrencyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCurrencyName_Ljava_lang_String_);
            return cb_setCurrencyName_Ljava_lang_String_;
        }

        static bool n_SetCurrencyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java string is converted into a managed string before the managed
            // method runs.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SetCurrencyName (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setCustomParameters' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
        [Register ("setCustomParameters", "(Ljava/util/Map;)Z", "GetSetCustomParameters_Ljava_util_Map_Handler")]
        public virtual unsafe bool SetCustomParameters (global::System.Collections.Generic.IDictionary<string, string> p0)
        {
            // The Java parameter type is java.util.Map, so the managed dictionary must be turned
            // into a Java map handle first.
            if (id_setCustomParameters_Ljava_util_Map_ == IntPtr.Zero)
                id_setCustomParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setCustomParameters", "(Ljava/util/Map;)Z");
            // ToLocalJniHandle gives a local reference to a java.util.Map for p0. This method owns
            // that reference and deletes it in the finally block.
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                bool __ret;
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_setCustomParameters_Ljava_util_Map_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomParameters", "(Ljava/util/Map;)Z"), __args);
                return __ret;
            } finally {
                // Releases the map reference whether the Java call returned or threw.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_setCustomParameters_Ljava_util_Map_;
        static IntPtr id_setCustomParameters_Ljava_util_Map_;

        static Delegate GetSetCustomParameters_Ljava_util_Map_Handler ()
        {
            if (cb_setCustomParameters_Ljava_util_Map_ == null)
                cb_setCustomParameters_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCustomParameters_Ljava_util_Map_);
            return cb_setCustomParameters_Ljava_util_Map_;
        }

        static bool n_SetCustomParameters_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle presents the Java map as an IDictionary. DoNotTransfer keeps the
            // caller's reference valid after this method returns.
            global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SetCustomParameters (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setParametersForRequest' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
        [Register ("setParametersForRequest", "(Ljava/util/Map;)Z", "GetSetParametersForRequest_Ljava_util_Map_Handler")]
        public virtual unsafe bool SetParametersForRequest (global::System.Collections.Generic.IDictionary<string, string> p0)
        {
            // Same map marshaling as SetCustomParameters, aimed at the Java method
            // setParametersForRequest with its own stored ID.
            if (id_setParametersForRequest_Ljava_util_Map_ == IntPtr.Zero)
                id_setParametersForRequest_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setParametersForRequest", "(Ljava/util/Map;)Z");
            // The local map reference made here must live until the Java call returns, which is
            // why the call sits inside the try block.
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                bool __ret;
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_setParametersForRequest_Ljava_util_Map_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParametersForRequest", "(Ljava/util/Map;)Z"), __args);
                return __ret;
            } finally {
                // Deleting the reference here means repeated calls do not pile up local
                // references.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_setParametersForRequest_Ljava_util_Map_;
        static IntPtr id_setParametersForRequest_Ljava_util_Map_;

        static Delegate GetSetParametersForRequest_Ljava_util_Map_Handler ()
        {
            if (cb_setParametersForRequest_Ljava_util_Map_ == null)
                cb_setParametersForRequest_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetParametersForRequest_Ljava_util_Map_);
            return cb_setParametersForRequest_Ljava_util_Map_;
        }

        static bool n_SetParametersForRequest_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java map arrives as a borrowed reference and is wrapped as a dictionary before
            // the managed method runs.
            global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SetParametersForRequest (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setShowRewardsNotification' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setShowRewardsNotification", "(Z)V", "GetSetShowRewardsNotification_ZHandler")]
        public virtual unsafe void SetShowRewardsNotification (bool p0)
        {
            // "(Z)V" takes one Java boolean and returns nothing.
            if (id_setShowRewardsNotification_Z == IntPtr.Zero)
                id_setShowRewardsNotification_Z = JNIEnv.GetMethodID (class_ref, "setShowRewardsNotification", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            // A bool goes into a JValue as a primitive jboolean. No Java object is made, so no
            // try/finally cleanup is needed.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setShowRewardsNotification_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowRewardsNotification", "(Z)V"), __args);
        }

        static Delegate cb_setShowRewardsNotification_Z;
        static IntPtr id_setShowRewardsNotification_Z;

        static Delegate GetSetShowRewardsNotification_ZHandler ()
        {
            if (cb_setShowRewardsNotification_Z == null)
                cb_setShowRewardsNotification_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowRewardsNotification_Z);
            return cb_setShowRewardsNotification_Z;
        }

        static void n_SetShowRewardsNotification_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p0 is passed through unchanged to the managed method, which may be an override.
            __this.SetShowRewardsNotification (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='setStatusListener' and count(parameter)=1 and parameter[1][@type='com.dalvanex.publisher.mbe.SPBrandEngageClientStatusListener']]"
        [Register ("setStatusListener", "(Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener;)Z", "GetSetStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_Handler")]
        public virtual unsafe bool SetStatusListener (global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener p0)
        {
            // The parameter type is the Java status-listener interface, which maps to
            // ISPBrandEngageClientStatusListener on the managed side.
            if (id_setStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_ == IntPtr.Zero)
                id_setStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_ = JNIEnv.GetMethodID (class_ref, "setStatusListener", "(Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener;)Z");
            JValue* __args = stackalloc JValue [1];
            // The listener's existing Java handle is placed in the argument slot. Nothing is
            // allocated, so there is no finally block.
            __args [0] = new JValue (p0);
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_setStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatusListener", "(Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener;)Z"), __args);
            // Returns the boolean produced by the Java method, or by the Java body reached through
            // non-virtual dispatch for a subclass.
            return __ret;
        }

        static Delegate cb_setStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_;
        static IntPtr id_setStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_;

        static Delegate GetSetStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_Handler ()
        {
            if (cb_setStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_ == null)
                cb_setStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_);
            return cb_setStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_;
        }

        static bool n_SetStatusListener_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming listener reference is wrapped as the managed interface type without
            // taking ownership.
            global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.SetStatusListener (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='shouldShowRewardsNotification' and count(parameter)=0]"
        [Register ("shouldShowRewardsNotification", "()Z", "GetShouldShowRewardsNotificationHandler")]
        public virtual bool ShouldShowRewardsNotification ()
        {
            // Parameterless boolean query, using the same stored-ID pattern as CanRequestOffers.
            if (id_shouldShowRewardsNotification == IntPtr.Zero)
                id_shouldShowRewardsNotification = JNIEnv.GetMethodID (class_ref, "shouldShowRewardsNotification", "()Z");
            // The exact-type check again picks virtual dispatch, and subclasses get a non-virtual
            // call to avoid recursion.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_shouldShowRewardsNotification);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldShowRewardsNotification", "()Z"));
        }

        static Delegate cb_shouldShowRewardsNotification;
        static IntPtr id_shouldShowRewardsNotification;

        static Delegate GetShouldShowRewardsNotificationHandler ()
        {
            if (cb_shouldShowRewardsNotification == null)
                cb_shouldShowRewardsNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowRewardsNotification);
            return cb_shouldShowRewardsNotification;
        }

        static bool n_ShouldShowRewardsNotification (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns whatever the managed member returns, so an override decides the value Java
            // sees.
            return __this.ShouldShowRewardsNotification ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe']/class[@name='SPBrandEngageClient']/method[@name='startEngagement' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='boolean']]"
        [Register ("startEngagement", "(Landroid/app/Activity;Z)Z", "GetStartEngagement_Landroid_app_Activity_ZHandler")]
        public virtual unsafe bool StartEngagement (global::Android.App.Activity p0, bool p1)
        {
            // "(Landroid/app/Activity;Z)Z" takes an Activity and a boolean and returns a boolean.
            // The argument slots below follow that order.
            if (id_startEngagement_Landroid_app_Activity_Z == IntPtr.Zero)
                id_startEngagement_Landroid_app_Activity_Z = JNIEnv.GetMethodID (class_ref, "startEngagement", "(Landroid/app/Activity;Z)Z");
            // One array holds mixed argument kinds: slot 0 is an object reference and slot 1 is a
            // primitive boolean.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            // The bool is stored as a jboolean in slot 1. Only the activity reference is a Java
            // object, and it is not released here because it was not created here.
            __args [1] = new JValue (p1);
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_startEngagement_Landroid_app_Activity_Z, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startEngagement", "(Landroid/app/Activity;Z)Z"), __args);
            return __ret;
        }

        static Delegate cb_startEngagement_Landroid_app_Activity_Z;
        static IntPtr id_startEngagement_Landroid_app_Activity_Z;

        static Delegate GetStartEngagement_Landroid_app_Activity_ZHandler ()
        {
            if (cb_startEngagement_Landroid_app_Activity_Z == null)
                cb_startEngagement_Landroid_app_Activity_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_StartEngagement_Landroid_app_Activity_Z);
            return cb_startEngagement_Landroid_app_Activity_Z;
        }

        static bool n_StartEngagement_Landroid_app_Activity_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the activity needs wrapping. p1 arrives as a plain bool and goes to the managed
            // method unchanged.
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.StartEngagement (p0, p1);
            return __ret;
        }
    }
}
