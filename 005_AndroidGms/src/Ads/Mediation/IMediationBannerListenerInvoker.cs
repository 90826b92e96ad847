/*
 * Wraps a Java object that implements MediationBannerListener so managed code can call it through
 * IMediationBannerListener. It also holds the static entry points that calls from Java arrive at.
 * For calls from managed code to Java, each method looks up its method ID once per instance on the
 * object's own class, held in class_ref, and then calls it through JNI. For calls from Java, the
 * connector strings on the interface name a Get...Handler method here, which returns a cached
 * delegate to an n_ method. That n_ method resolves the managed peers of the Java listener and
 * adapter and calls the matching interface method. class_ref is acquired in the constructor and
 * released in Dispose.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationBannerListener']"
    [global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationBannerListener", DoNotGenerateAcw=true)]
    internal class IMediationBannerListenerInvoker : global::Java.Lang.Object, global::Android.Gms.Ads.Mediation.IMediationBannerListener {
    
    
        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not to the interface.
        /// Method IDs are looked up on it and ThresholdClass returns it. It is zero after Dispose.
        /// </summary>
        IntPtr class_ref;
        
        /// <summary>
        /// The cb_ fields are static, so one delegate per callback is built once, shared by every
        /// instance, and kept reachable while native code may call it. The id_ fields are per
        /// instance because each is resolved against that instance's class_ref.
        /// </summary>
        static Delegate cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        IntPtr id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        static Delegate cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        IntPtr id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        static Delegate cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I;
        IntPtr id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I;
        static Delegate cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        IntPtr id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        static Delegate cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        IntPtr id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        static Delegate cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        IntPtr id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;

        /// <summary>
        /// Validate runs inside the base call, so a handle that is not a MediationBannerListener
        /// throws before the base constructor takes the handle and before class_ref is created.
        /// </summary>
        public IMediationBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame.
            // It is promoted to a global reference that lives until Dispose, and the local one is
            // deleted at once so it does not hold a local slot.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Resolves handle through Java.Lang.Object.GetObject, typed as the interface; transfer
        /// states who owns the handle afterwards.
        /// </summary>
        public static global::Android.Gms.Ads.Mediation.IMediationBannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerListener> (handle, transfer);
        }

        /// <summary>
        /// Checks against java_class_ref, the interface class, so an instance of any Java class
        /// implementing the interface passes. The error message reports the runtime class name of
        /// the rejected instance.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.MediationBannerListener"));
            return handle;
        }

        /// <summary>
        /// The global class reference is deleted only while it is non-zero and is then zeroed, so a
        /// second Dispose does not delete it twice. Cleanup then continues in base.Dispose.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        #pragma warning disable 0169

        /// <summary>
        /// This method is named as the connector in the Register attribute for OnAdClicked. The
        /// delegate is created on the first request, wrapped by CreateDelegate for calls from Java,
        /// and reused afterwards. The five handlers below follow the same pattern.
        /// </summary>
        static Delegate GetOnAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
        {
            if (cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
                cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
            return cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        }

        /// <summary>
        /// Both handles belong to the calling JNI frame, so DoNotTransfer leaves their ownership
        /// there. __this is the managed peer of the Java listener, and the call dispatches through
        /// the interface to whatever class implements it, such as
        /// IMediationBannerListenerImplementor.
        /// </summary>
        static void n_OnAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
        {
            global::Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
            __this.OnAdClicked (adapter);
        }

        /// <summary>
        /// Calls from managed code to Java: the method ID is looked up once per instance and cached
        /// in its id_ field. onAdClicked is then invoked on the wrapped object with adapter as its
        /// only argument.
        /// </summary>
        public void OnAdClicked (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
        {
            if (id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
                id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
            JNIEnv.CallVoidMethod  (Handle, id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
        }

        /// <summary>
        /// Same lazy creation and caching as the OnAdClicked handler, for onAdClosed.
        /// </summary>
        static Delegate GetOnAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
        {
            if (cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
                cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
            return cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        }

        /// <summary>
        /// Resolves both references without taking ownership and forwards the call to the
        /// listener's OnAdClosed.
        /// </summary>
        static void n_OnAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
        {
            global::Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
            __this.OnAdClosed (adapter);
        }

        /// <summary>
        /// The lookup uses class_ref, so Dispose must not run before this call while the object is
        /// still in use.
        /// </summary>
        public void OnAdClosed (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
        {
            if (id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
                id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClosed", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
            JNIEnv.CallVoidMethod  (Handle, id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
        }

        /// <summary>
        /// The delegate type has a fourth int parameter, so the error code reaches
        /// n_OnAdFailedToLoad... unchanged.
        /// </summary>
        static Delegate GetOnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_IHandler ()
        {
            if (cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I == null)
                cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I);
            return cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I;
        }

        /// <summary>
        /// The int error needs no wrapping and is passed straight through. Only the two references
        /// are resolved to managed objects.
        /// </summary>
        static void n_OnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, int error)
        {
            global::Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
            __this.OnAdFailedToLoad (adapter, error);
        }

        /// <summary>
        /// The JValue arguments follow the order of the (…;I)V signature used in the lookup:
        /// adapter first, then error.
        /// </summary>
        public void OnAdFailedToLoad (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter, int error)
        {
            if (id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I == IntPtr.Zero)
                id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I = JNIEnv.GetMethodID (class_ref, "onAdFailedToLoad", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;I)V");
            JNIEnv.CallVoidMethod  (Handle, id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_I, new JValue (adapter), new JValue (error));
        }

        /// <summary>
        /// Lazily builds and caches the delegate for onAdLeftApplication, the same way as the other
        /// handlers.
        /// </summary>
        static Delegate GetOnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
        {
            if (cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
                cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
            return cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        }

        /// <summary>
        /// Forwards the Java call onAdLeftApplication to the managed listener with its adapter.
        /// </summary>
        static void n_OnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
        {
            global::Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
            __this.OnAdLeftApplication (adapter);
        }

        /// <summary>
        /// Caches the onAdLeftApplication method ID on first use, then calls it on the wrapped Java
        /// object.
        /// </summary>
        public void OnAdLeftApplication (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
        {
            if (id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
                id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
            JNIEnv.CallVoidMethod  (Handle, id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
        }

        /// <summary>
        /// Lazily builds and caches the delegate for onAdLoaded.
        /// </summary>
        static Delegate GetOnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
        {
            if (cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
                cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
            return cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        }

        /// <summary>
        /// Forwards the Java call onAdLoaded to the managed listener.
        /// </summary>
        static void n_OnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
        {
            global::Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
            __this.OnAdLoaded (adapter);
        }

        /// <summary>
        /// Resolves the onAdLoaded method ID once per instance, then calls it on Handle.
        /// </summary>
        public void OnAdLoaded (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
        {
            if (id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
                id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
            JNIEnv.CallVoidMethod  (Handle, id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
        }

        /// <summary>
        /// Lazily builds and caches the delegate for onAdOpened, the last of the six callbacks.
        /// </summary>
        static Delegate GetOnAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler ()
        {
            if (cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == null)
                cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_);
            return cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_;
        }

        /// <summary>
        /// Forwards the Java call onAdOpened to the managed listener with its adapter.
        /// </summary>
        static void n_OnAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
        {
            global::Android.Gms.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationBannerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
            __this.OnAdOpened (adapter);
        }

        /// <summary>
        /// Resolves the onAdOpened method ID once per instance, then calls it on Handle.
        /// </summary>
        public void OnAdOpened (global::Android.Gms.Ads.Mediation.IMediationBannerAdapter adapter)
        {
            if (id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
                id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdOpened", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V");
            JNIEnv.CallVoidMethod  (Handle, id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_, new JValue (adapter));
        }

        /// <summary>
        /// Reference to the interface class, set by the static field initializer before Validate
        /// first reads it. Unlike class_ref, it is shared by every instance.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationBannerListener");

        /// <summary>
        /// Together with ThresholdType, this gives the Java.Lang.Object base the Java class and
        /// managed type that this peer stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IMediationBannerListenerInvoker); }
        }

        #pragma warning restore 0169

    }
}
