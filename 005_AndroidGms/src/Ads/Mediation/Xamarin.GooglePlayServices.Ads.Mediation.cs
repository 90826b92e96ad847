/*
 * Lets managed code and Java objects call each other through JNI for two interstitial mediation
 * interfaces, with one invoker class for each. A managed call looks up the Java method ID once on
 * the wrapped object's class, caches it per instance, and calls it with arguments wrapped in
 * JValue. A Java call enters a static n_ method through a delegate that its handler getter builds
 * once and caches. That method resolves managed objects for the receiver and for each reference
 * argument, then forwards to the interface method. The class reference taken in the constructor
 * must exist for every lookup, and Dispose releases it.
 */
namespace Android.Gms.Ads.Mediation {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialAdapter']"
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialAdapter", DoNotGenerateAcw=true)]
	internal class IMediationInterstitialAdapterInvoker : Java.Lang.Object, global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter {
		
		/// <summary>
		/// Global reference to the interface class, resolved once when the type is initialized.
		/// Validate uses it only to test incoming handles, while method lookups use class_ref
		/// instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationInterstitialAdapter");
		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance. Every
		/// method ID below is looked up on it, and Dispose resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument. A handle of the wrong type therefore
		/// throws InvalidCastException before the base stores it and before any class reference is
		/// taken.
		/// </summary>
		public IMediationInterstitialAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so promoting it to a global one lets the invoker keep using it across later calls.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed once the global one exists, and deleting it keeps
			// it from occupying a slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialAdapterInvoker); }
		}

		/// <summary>
		/// Returns the managed object already tied to the handle, or builds a wrapper for it.
		/// Transfer tells the runtime whether this call takes over the caller's reference.
		/// </summary>
		public static global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (handle, transfer);
		}
		/// <summary>
		/// Returns the handle unchanged when the Java object implements the interface, and
		/// otherwise throws with the object's runtime class name and the expected interface name. A
		/// null handle passes, because JNI treats null as an instance of every class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.MediationInterstitialAdapter"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The check and the reset together make a second Dispose skip the delete, so the
			// global reference is released at most once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Null until the first handler request, after which later requests return the same
		/// delegate.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that JNI invokes for Java's requestInterstitialAd.
		/// JNINativeWrapper.CreateDelegate wraps the static method so that a managed exception goes
		/// through the runtime's handling at the boundary. The Action type lists the JNI
		/// environment, the receiver and the five arguments, seven pointers in all.
		/// </summary>
		static Delegate GetRequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler ()
		{
			// The null check makes creation lazy; without it, each request would build a new
			// wrapper delegate.
			if (cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == null)
				cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_);
			return cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Every reference arrives as a JNI local reference owned by the calling Java frame, so
		/// each lookup uses DoNotTransfer and the wrappers never delete it. A zero pointer, such as
		/// a null extras Bundle from Java, becomes a null managed argument.
		/// </summary>
		static void n_RequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_listener, IntPtr native_serverParameters, IntPtr native_mediationAdRequest, IntPtr native_mediationExtras)
		{
			// The receiver is resolved with the jnienv overload, which finds the managed object
			// behind native__this.
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationInterstitialListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle serverParameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_serverParameters, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationAdRequest> (native_mediationAdRequest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle mediationExtras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_mediationExtras, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in the same order as the Java signature, and the managed
			// implementation decides what to do with them.
			__this.RequestInterstitialAd (context, listener, serverParameters, mediationAdRequest, mediationExtras);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, where zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		/// <summary>
		/// Looks the method ID up on class_ref with the full JNI signature, five object parameters
		/// and a void return, then calls it on the wrapped object. The JValue order must match that
		/// signature, or JNI would hand arguments to the wrong parameters.
		/// </summary>
		public unsafe void RequestInterstitialAd (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.IMediationInterstitialListener listener, global::Android.OS.Bundle serverParameters, global::Android.Gms.Ads.Mediation.IMediationAdRequest mediationAdRequest, global::Android.OS.Bundle mediationExtras)
		{
			if (id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == IntPtr.Zero)
				id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationInterstitialListener;Landroid/os/Bundle;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V");
			// Each JValue carries the Java handle of its argument, and CallVoidMethod returns only
			// once the Java method has returned.
			JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_, new JValue (context), new JValue (listener), new JValue (serverParameters), new JValue (mediationAdRequest), new JValue (mediationExtras));
		}

		/// <summary>
		/// Same lazy delegate cache as above, for the parameterless showInterstitial callback.
		/// </summary>
		static Delegate cb_showInterstitial;
#pragma warning disable 0169
		/// <summary>
		/// Only the JNI environment and receiver pointers are passed, since the Java method takes
		/// no arguments.
		/// </summary>
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Resolves the receiver without taking ownership and forwards straight to the managed
		/// ShowInterstitial.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
#pragma warning restore 0169

		IntPtr id_showInterstitial;
		/// <summary>
		/// Looks up the ()V signature once per instance and calls it on the wrapped Java object.
		/// The method ID stays usable while class_ref keeps the class referenced.
		/// </summary>
		public unsafe void ShowInterstitial ()
		{
			// IntPtr.Zero marks an ID that has not been fetched yet, so the lookup cost is paid
			// only on the first call.
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
		}

		/// <summary>
		/// The onDestroy, onPause and onResume callbacks all follow the ShowInterstitial pattern: a
		/// cached delegate, a static entry point and a cached method ID for a ()V method.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Forwards Java's onDestroy to the managed implementation, with the receiver resolved
		/// under DoNotTransfer.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		IntPtr id_onDestroy;
		/// <summary>
		/// Forwards to the Java object's onDestroy. This is separate from the invoker's own
		/// Dispose, and calling it does not release class_ref.
		/// </summary>
		public unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Entry point for Java's onPause, where only the receiver needs converting.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		IntPtr id_onPause;
		/// <summary>
		/// Calls onPause on the wrapped Java object, looking up its method ID on the first call
		/// only.
		/// </summary>
		public unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPause);
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Entry point for Java's onResume, forwarding to the managed OnResume.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		IntPtr id_onResume;
		/// <summary>
		/// Calls onResume on the wrapped Java object through the cached ()V method ID.
		/// </summary>
		public unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onResume);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialListener']"
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialListener", DoNotGenerateAcw=true)]
	internal class IMediationInterstitialListenerInvoker : Java.Lang.Object, global::Android.Gms.Ads.Mediation.IMediationInterstitialListener {
		
		/// <summary>
		/// Interface class used by this invoker's Validate. It is separate from the adapter
		/// invoker's field of the same name, because each class has its own static.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationInterstitialListener");
		/// <summary>
		/// Owned per instance and released in Dispose, like the adapter invoker's class_ref.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Same construction as the adapter invoker: the type check comes first, then a global
		/// reference to the concrete listener class.
		/// </summary>
		public IMediationInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialListenerInvoker); }
		}

		public static global::Android.Gms.Ads.Mediation.IMediationInterstitialListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialListener> (handle, transfer);
		}
		/// <summary>
		/// Rejects handles whose Java object does not implement the listener interface, naming both
		/// types in the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.MediationInterstitialListener"));
			return handle;
		}
		
		/// <summary>
		/// Frees the listener class reference once and zeroes it before the base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Every listener callback carries the adapter that raised it, so the cached delegate for
		/// onAdClicked takes three pointers: environment, receiver and adapter.
		/// </summary>
		static Delegate cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		#pragma warning disable 0169
		static Delegate GetOnAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Resolves both the listener and the adapter argument under DoNotTransfer. GetObject
		/// returns the adapter's managed peer if one exists, and otherwise a wrapper for it.
		/// </summary>
		static void n_OnAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (adapter);
		}
#pragma warning restore 0169

		IntPtr id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Passes the adapter's Java handle as the single argument of onAdClicked on the wrapped
		/// listener.
		/// </summary>
		public unsafe void OnAdClicked (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			if (id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (adapter));
		}

		/// <summary>
		/// onAdClosed mirrors onAdClicked, with one adapter argument and a void return.
		/// </summary>
		static Delegate cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		#pragma warning disable 0169
		static Delegate GetOnAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Forwards Java's onAdClosed to the managed listener with the resolved adapter.
		/// </summary>
		static void n_OnAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClosed (adapter);
		}
#pragma warning restore 0169

		IntPtr id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Calls onAdClosed on the Java listener, looking up its method ID on first use.
		/// </summary>
		public unsafe void OnAdClosed (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			if (id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClosed", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (adapter));
		}

		static Delegate cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I;
		#pragma warning disable 0169
		static Delegate GetOnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_IHandler ()
		{
			// The int passes through JNI by value, so the Action's last type parameter is int
			// rather than IntPtr.
			if (cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I == null)
				cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I);
			return cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I;
		}

		/// <summary>
		/// Only the two references need resolving. Error is handed to OnAdFailedToLoad unchanged,
		/// so a value of 3 from Java arrives as 3.
		/// </summary>
		static void n_OnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, int error)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToLoad (adapter, error);
		}
#pragma warning restore 0169

		IntPtr id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I;
		public unsafe void OnAdFailedToLoad (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter, int error)
		{
			if (id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I == IntPtr.Zero)
				id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I = JNIEnv.GetMethodID (class_ref, "onAdFailedToLoad", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;I)V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I, new JValue (adapter), new JValue (error));
		}

		/// <summary>
		/// onAdLeftApplication repeats the single-adapter callback pattern.
		/// </summary>
		static Delegate cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		#pragma warning disable 0169
		static Delegate GetOnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Forwards Java's onAdLeftApplication to the managed listener.
		/// </summary>
		static void n_OnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication (adapter);
		}
#pragma warning restore 0169

		IntPtr id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Calls onAdLeftApplication on the Java listener with the adapter's handle.
		/// </summary>
		public unsafe void OnAdLeftApplication (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			if (id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (adapter));
		}

		/// <summary>
		/// Cached delegate for onAdLoaded, built on the first request.
		/// </summary>
		static Delegate cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Forwards Java's onAdLoaded to the managed listener with the resolved adapter.
		/// </summary>
		static void n_OnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (adapter);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Calls onAdLoaded on the Java listener, looking up the method ID on first use.
		/// </summary>
		public unsafe void OnAdLoaded (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			if (id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (adapter));
		}

		/// <summary>
		/// Cached delegate for onAdOpened, the last of the listener's callbacks.
		/// </summary>
		static Delegate cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		#pragma warning disable 0169
		static Delegate GetOnAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Forwards Java's onAdOpened to the managed listener with the resolved adapter.
		/// </summary>
		static void n_OnAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.OnAdOpened (adapter);
		}
#pragma warning restore 0169

		IntPtr id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Calls onAdOpened on the Java listener. As with every method here, the call is
		/// synchronous and returns once the Java method does.
		/// </summary>
		public unsafe void OnAdOpened (global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter adapter)
		{
			if (id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdOpened", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (adapter));
		}

	}
	
}
