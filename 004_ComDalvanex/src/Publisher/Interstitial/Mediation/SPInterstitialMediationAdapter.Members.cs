/*
 * Lets C# code read and write the two object fields of a Java abstract interstitial mediation
 * adapter class, and call its methods through JNI. It also lets Java call back into C# overrides
 * of those methods. Each field and method ID is a static IntPtr that stays zero until first use,
 * is then looked up against class_ref, and is reused afterwards. Each overridable method has two
 * helpers: a handler getter, named in its Register attribute, that builds a cached delegate, and
 * an n_ callback that wraps the JNI handles and forwards to the managed member. Outgoing calls
 * compare GetType() with ThresholdType to choose between a virtual call and a nonvirtual call to
 * the Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Interstitial.Mediation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']"
	[global::Android.Runtime.Register ("com/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter", DoNotGenerateAcw=true)]
	public abstract partial class SPInterstitialMediationAdapter : global::Java.Lang.Object {

		/// <summary>
		/// JNI field ID for mActivityRef, shared by the getter and the setter of MActivityRef;
		/// whichever accessor runs first fills it in.
		/// </summary>
		static IntPtr mActivityRef_jfieldId;

		/// <summary>
		/// No managed backing field exists, so every read and write goes straight to the Java
		/// object's mActivityRef field.
		/// </summary>
		[Register ("mActivityRef")]
		protected global::Java.Lang.Ref.WeakReference MActivityRef {
			get {
				if (mActivityRef_jfieldId == IntPtr.Zero)
					mActivityRef_jfieldId = JNIEnv.GetFieldID (class_ref, "mActivityRef", "Ljava/lang/ref/WeakReference;");
				// GetObjectField returns a new local reference; TransferLocalRef on the next line
				// hands it to the wrapper, so repeated reads do not pile up local references.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mActivityRef_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mActivityRef_jfieldId == IntPtr.Zero)
					mActivityRef_jfieldId = JNIEnv.GetFieldID (class_ref, "mActivityRef", "Ljava/lang/ref/WeakReference;");

				// ToLocalJniHandle creates a local reference. The finally block deletes it even
				// when SetField throws, so repeated sets do not fill the local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
					JNIEnv.SetField (Handle, mActivityRef_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for mAdapter, cached the same way as mActivityRef_jfieldId.
		/// </summary>
		static IntPtr mAdapter_jfieldId;

		/// <summary>
		/// Same get and set pattern as MActivityRef, typed to the Java mediation adapter held in
		/// the mAdapter field.
		/// </summary>
		[Register ("mAdapter")]
		protected Com.Dalvanex.Mediation.SPMediationAdapter MAdapter {
			get {
				if (mAdapter_jfieldId == IntPtr.Zero)
					mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Lcom/dalvanex/mediation/SPMediationAdapter;");
				// The local reference returned here is taken over by the wrapper through
				// TransferLocalRef, as in MActivityRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mAdapter_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mAdapter_jfieldId == IntPtr.Zero)
					mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Lcom/dalvanex/mediation/SPMediationAdapter;");

				// The local reference for the new value is released in the finally block once
				// SetField has run, as in MActivityRef.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
					JNIEnv.SetField (Handle, mAdapter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class handle that FindClass fills on the first read of class_ref and reuses on later
		/// reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Field and method IDs in this class and in the invoker are looked up against this class,
		/// so the Java class must be loadable before any bound member is used.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter", ref java_class_handle); }
		}

		/// <summary>
		/// The class used for nonvirtual calls. It is the same class as class_ref, so those calls
		/// run the Java base implementation rather than an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound method compares this with GetType(). Since this class is abstract, a direct
		/// instance never exists. For a subclass MyAdapter, GetType() is MyAdapter, which does not
		/// match, so calls take the nonvirtual branch. The invoker overrides this property so that
		/// its types match.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPInterstitialMediationAdapter); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists instead of creating one; transfer says whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected SPInterstitialMediationAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate that Java uses to reach a managed Activity override; GetGetActivityHandler
		/// builds it once and keeps it.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Activity getter, so the runtime can fetch this
		/// delegate when it registers a subclass's override; the cache means at most one delegate
		/// is built.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Called from Java. The receiver is wrapped with DoNotTransfer because the JNI caller owns
		/// native__this. The local reference made by ToLocalJniHandle becomes the Java method's
		/// return value.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getActivity, used by the virtual branch; the nonvirtual branch looks up
		/// its own ID on every call.
		/// </summary>
		static IntPtr id_getActivity;
		protected virtual unsafe global::Android.App.Activity Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='getActivity' and count(parameter)=0]"
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
			get {
				if (id_getActivity == IntPtr.Zero)
					id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");
				// Takes the virtual call when the object is exactly ThresholdType. Otherwise it
				// calls Java's getActivity nonvirtually, so a subclass override that calls
				// base.Activity reaches the Java code instead of being dispatched back to itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getName, built lazily like cb_getActivity.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed Name into a new Java string local reference, which is
			// handed back to the Java caller as the result.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getName, cached for the virtual branch only.
		/// </summary>
		static IntPtr id_getName;
		protected virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Same dispatch rule as Activity. GetString with TransferLocalRef converts the
				// returned Java string and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate through which Java's checkForAds reaches a subclass's CheckForAds.
		/// </summary>
		static Delegate cb_checkForAds_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetCheckForAds_Landroid_content_Context_Handler ()
		{
			if (cb_checkForAds_Landroid_content_Context_ == null)
				cb_checkForAds_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckForAds_Landroid_content_Context_);
			return cb_checkForAds_Landroid_content_Context_;
		}

		/// <summary>
		/// The receiver and the Context are both wrapped with DoNotTransfer, because the JNI caller
		/// keeps ownership of the native handles.
		/// </summary>
		static void n_CheckForAds_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// CheckForAds is abstract here, so this always runs a subclass's implementation or the
			// invoker's JNI call.
			__this.CheckForAds (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='checkForAds' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("checkForAds", "(Landroid/content/Context;)V", "GetCheckForAds_Landroid_content_Context_Handler")]
		protected abstract void CheckForAds (global::Android.Content.Context p0);

		/// <summary>
		/// Callback delegate for fireClickEvent, built on first request by
		/// GetFireClickEventHandler.
		/// </summary>
		static Delegate cb_fireClickEvent;
#pragma warning disable 0169
		static Delegate GetFireClickEventHandler ()
		{
			if (cb_fireClickEvent == null)
				cb_fireClickEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireClickEvent);
			return cb_fireClickEvent;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides FireClickEvent; it wraps the receiver
		/// and forwards with no arguments.
		/// </summary>
		static void n_FireClickEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FireClickEvent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fireClickEvent, cached for the virtual branch only.
		/// </summary>
		static IntPtr id_fireClickEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='fireClickEvent' and count(parameter)=0]"
		[Register ("fireClickEvent", "()V", "GetFireClickEventHandler")]
		protected virtual unsafe void FireClickEvent ()
		{
			if (id_fireClickEvent == IntPtr.Zero)
				id_fireClickEvent = JNIEnv.GetMethodID (class_ref, "fireClickEvent", "()V");
			try {
				// Dispatch is chosen as in Activity. No arguments are marshalled, so the finally
				// block has nothing to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fireClickEvent);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireClickEvent", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for fireCloseEvent, following the same lazy pattern as
		/// cb_fireClickEvent.
		/// </summary>
		static Delegate cb_fireCloseEvent;
#pragma warning disable 0169
		static Delegate GetFireCloseEventHandler ()
		{
			if (cb_fireCloseEvent == null)
				cb_fireCloseEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireCloseEvent);
			return cb_fireCloseEvent;
		}

		/// <summary>
		/// Forwards a Java fireCloseEvent call to the managed FireCloseEvent, wrapping the receiver
		/// without taking ownership.
		/// </summary>
		static void n_FireCloseEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FireCloseEvent ();
		}
#pragma warning restore 0169

		static IntPtr id_fireCloseEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='fireCloseEvent' and count(parameter)=0]"
		[Register ("fireCloseEvent", "()V", "GetFireCloseEventHandler")]
		protected virtual unsafe void FireCloseEvent ()
		{
			if (id_fireCloseEvent == IntPtr.Zero)
				id_fireCloseEvent = JNIEnv.GetMethodID (class_ref, "fireCloseEvent", "()V");
			try {
				// Virtual call for an exact ThresholdType match; otherwise a nonvirtual call to
				// the Java fireCloseEvent, which is looked up on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fireCloseEvent);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireCloseEvent", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for fireImpressionEvent, following the same lazy pattern as the other
		/// Fire callbacks.
		/// </summary>
		static Delegate cb_fireImpressionEvent;
#pragma warning disable 0169
		static Delegate GetFireImpressionEventHandler ()
		{
			if (cb_fireImpressionEvent == null)
				cb_fireImpressionEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireImpressionEvent);
			return cb_fireImpressionEvent;
		}

		/// <summary>
		/// Forwards a Java fireImpressionEvent call to the managed FireImpressionEvent.
		/// </summary>
		static void n_FireImpressionEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FireImpressionEvent ();
		}
#pragma warning restore 0169

		static IntPtr id_fireImpressionEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='fireImpressionEvent' and count(parameter)=0]"
		[Register ("fireImpressionEvent", "()V", "GetFireImpressionEventHandler")]
		protected virtual unsafe void FireImpressionEvent ()
		{
			if (id_fireImpressionEvent == IntPtr.Zero)
				id_fireImpressionEvent = JNIEnv.GetMethodID (class_ref, "fireImpressionEvent", "()V");
			try {
				// Same virtual or nonvirtual choice as FireClickEvent; there is no argument to
				// release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fireImpressionEvent);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireImpressionEvent", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for fireShowErrorEvent, whose Java signature takes one String.
		/// </summary>
		static Delegate cb_fireShowErrorEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFireShowErrorEvent_Ljava_lang_String_Handler ()
		{
			if (cb_fireShowErrorEvent_Ljava_lang_String_ == null)
				cb_fireShowErrorEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireShowErrorEvent_Ljava_lang_String_);
			return cb_fireShowErrorEvent_Ljava_lang_String_;
		}

		static void n_FireShowErrorEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string with DoNotTransfer, so native_p0
			// stays owned by the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FireShowErrorEvent (p0);
		}
#pragma warning restore 0169

		static IntPtr id_fireShowErrorEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='fireShowErrorEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fireShowErrorEvent", "(Ljava/lang/String;)V", "GetFireShowErrorEvent_Ljava_lang_String_Handler")]
		protected virtual unsafe void FireShowErrorEvent (string p0)
		{
			if (id_fireShowErrorEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_fireShowErrorEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fireShowErrorEvent", "(Ljava/lang/String;)V");
			// NewString creates a local reference to a Java string built from p0. The finally
			// block deletes it after the call, whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument array on the stack holds the string handle for the JNI call
				// and needs no freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch rule as Activity; both branches pass the same argument array.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fireShowErrorEvent_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireShowErrorEvent", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for fireValidationErrorEvent, with the same single-String shape as
		/// fireShowErrorEvent.
		/// </summary>
		static Delegate cb_fireValidationErrorEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFireValidationErrorEvent_Ljava_lang_String_Handler ()
		{
			if (cb_fireValidationErrorEvent_Ljava_lang_String_ == null)
				cb_fireValidationErrorEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireValidationErrorEvent_Ljava_lang_String_);
			return cb_fireValidationErrorEvent_Ljava_lang_String_;
		}

		static void n_FireValidationErrorEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is converted without taking ownership, as in the show-error
			// callback.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FireValidationErrorEvent (p0);
		}
#pragma warning restore 0169

		static IntPtr id_fireValidationErrorEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='fireValidationErrorEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fireValidationErrorEvent", "(Ljava/lang/String;)V", "GetFireValidationErrorEvent_Ljava_lang_String_Handler")]
		protected virtual unsafe void FireValidationErrorEvent (string p0)
		{
			if (id_fireValidationErrorEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_fireValidationErrorEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fireValidationErrorEvent", "(Ljava/lang/String;)V");
			// Marshalled like FireShowErrorEvent: a new Java string local reference that the
			// finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for an exact ThresholdType match, otherwise a nonvirtual call to
				// Java's fireValidationErrorEvent with the same one-item argument array.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fireValidationErrorEvent_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireValidationErrorEvent", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for setAdAvailable, built once on request.
		/// </summary>
		static Delegate cb_setAdAvailable;
#pragma warning disable 0169
		static Delegate GetSetAdAvailableHandler ()
		{
			if (cb_setAdAvailable == null)
				cb_setAdAvailable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetAdAvailable);
			return cb_setAdAvailable;
		}

		/// <summary>
		/// Forwards a Java setAdAvailable call to the managed SetAdAvailable override.
		/// </summary>
		static void n_SetAdAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAdAvailable ();
		}
#pragma warning restore 0169

		static IntPtr id_setAdAvailable;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='setAdAvailable' and count(parameter)=0]"
		[Register ("setAdAvailable", "()V", "GetSetAdAvailableHandler")]
		protected virtual unsafe void SetAdAvailable ()
		{
			if (id_setAdAvailable == IntPtr.Zero)
				id_setAdAvailable = JNIEnv.GetMethodID (class_ref, "setAdAvailable", "()V");
			try {
				// Same dispatch choice as FireClickEvent; no argument is marshalled.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAdAvailable);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdAvailable", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for show, typed to return bool so that the managed Show result goes
		/// back to Java.
		/// </summary>
		static Delegate cb_show_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetShow_Landroid_app_Activity_Handler ()
		{
			if (cb_show_Landroid_app_Activity_ == null)
				cb_show_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Show_Landroid_app_Activity_);
			return cb_show_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the receiver and the Activity with DoNotTransfer, runs the managed Show, and
		/// returns its bool as the Java method's boolean result.
		/// </summary>
		static bool n_Show_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Show (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='show' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("show", "(Landroid/app/Activity;)Z", "GetShow_Landroid_app_Activity_Handler")]
		protected abstract bool Show (global::Android.App.Activity p0);
	}
}
