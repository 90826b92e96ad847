/*
 * Exposes a Java abstract class for interstitial mediation to managed code through JNI, so that C#
 * subclasses can both call its Java methods and override them. Outgoing calls look up and cache a
 * static method or field ID, then call it on the wrapped Java instance `Handle`. Incoming calls
 * from Java arrive at the static n_ methods, which map the raw JNI pointers back to the managed
 * instance and arguments before calling the virtual or abstract member. Each n_ method is reached
 * through a delegate built once by its Get…Handler method, which the third string of the matching
 * Register attribute names. All ID and delegate caches are static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Interstitial.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']"
	[global::Android.Runtime.Register ("com/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter", DoNotGenerateAcw=true)]
	public abstract class SPInterstitialMediationAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs for the Java fields mActivityRef and mAdapter, fetched on first access to the
		/// matching property and reused afterwards; IntPtr.Zero means not yet looked up.
		/// </summary>
		static IntPtr mActivityRef_jfieldId;
		static IntPtr mAdapter_jfieldId;

		/// <summary>
		/// Cache slot for the Java class reference; JNIEnv.FindClass fills it through the ref
		/// parameter on first use, so later reads of class_ref reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method, field and constructor ID in this class is resolved against this class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/interstitial/mediation/SPInterstitialMediationAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: when the runtime type is exactly this type, calls dispatch
		/// virtually; otherwise they go nonvirtually to the Java code of this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members compare GetType() with this value to tell whether a managed subclass is in play
		/// and may have overridden the member being called.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPInterstitialMediationAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected SPInterstitialMediationAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes one mediation adapter argument.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/constructor[@name='SPInterstitialMediationAdapter' and count(parameter)=1 and parameter[1][@type='com.dalvanex.mediation.SPMediationAdapter']]"
		[Register (".ctor", "(Lcom/dalvanex/mediation/SPMediationAdapter;)V", "")]
		public unsafe SPInterstitialMediationAdapter (global::Java.Lang.Object p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means the Java object
			// already exists and has been bound, and creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a local JNI reference for the argument; the finally block releases it whether
			// construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// One JNI argument slot on the stack, matching the single parameter in the
				// constructor signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass needs a Java object of its own Java peer type, not of this
				// class, so its Java overrides can route back to managed code.
				if (GetType () != typeof (SPInterstitialMediationAdapter)) {
					// Construction is split in two: StartCreateInstance allocates the object and
					// SetHandle binds it to this wrapper, then FinishCreateInstance runs the Java
					// constructor with the argument.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalvanex/mediation/SPMediationAdapter;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalvanex/mediation/SPMediationAdapter;)V", __args);
					return;
				}

				// Constructor ID is looked up lazily and kept for later instances.
				if (id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_ == IntPtr.Zero)
					id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalvanex/mediation/SPMediationAdapter;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalvanex_mediation_SPMediationAdapter_, __args);
			} finally {
				// Only the temporary argument reference is freed here; the new object's reference
				// was handed to this wrapper by TransferLocalRef.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/field[@name='mActivityRef']"
		[Register ("mActivityRef")]
		protected global::Java.Lang.Ref.WeakReference MActivityRef {
			// Reads the Java field directly without calling any Java method; the returned local
			// reference is handed to the wrapper through TransferLocalRef, so nothing is left to
			// free here.
			get {
				if (mActivityRef_jfieldId == IntPtr.Zero)
					mActivityRef_jfieldId = JNIEnv.GetFieldID (class_ref, "mActivityRef", "Ljava/lang/ref/WeakReference;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mActivityRef_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field through a temporary local reference to the value's Java
			// object.
			set {
				if (mActivityRef_jfieldId == IntPtr.Zero)
					mActivityRef_jfieldId = JNIEnv.GetFieldID (class_ref, "mActivityRef", "Ljava/lang/ref/WeakReference;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mActivityRef_jfieldId, native_value);
				} finally {
					// Freed in finally so the local reference is not leaked if SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/field[@name='mAdapter']"
		[Register ("mAdapter")]
		protected global::Com.Dalvanex.Mediation.SPMediationAdapter MAdapter {
			// Same pattern as MActivityRef: lazy field ID, then a direct Java field read whose
			// local reference the returned wrapper takes over.
			get {
				if (mAdapter_jfieldId == IntPtr.Zero)
					mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Lcom/dalvanex/mediation/SPMediationAdapter;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mAdapter_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.SPMediationAdapter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the adapter's Java object into the field through a temporary local reference
			// that is released afterwards.
			set {
				if (mAdapter_jfieldId == IntPtr.Zero)
					mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Lcom/dalvanex/mediation/SPMediationAdapter;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mAdapter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed getActivity callback, created on first request by
		/// GetGetActivityHandler.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Activity; JNINativeWrapper.CreateDelegate wraps
		/// n_GetActivity so Java can call it as a native method.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this pointer; DoNotTransfer
		/// because those references belong to the calling Java frame.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to receive as the method result.
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of Java getActivity, used only when the runtime type is exactly this type.
		/// </summary>
		static IntPtr id_getActivity;
		protected virtual global::Android.App.Activity Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='getActivity' and count(parameter)=0]"
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
			get {
				// Lazily resolved against class_ref and reused afterwards.
				if (id_getActivity == IntPtr.Zero)
					id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");
				// With a managed subclass the call must be nonvirtual; a virtual call could reach
				// a Java override that leads back into this managed getter and loop. On that path
				// the method ID is looked up on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getName callback that Java calls into managed code.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Converts the managed Name into a new Java string to return to the Java caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		/// <summary>
		/// Reads the Java getName result and converts it to a managed string, which takes over the
		/// returned local reference.
		/// </summary>
		protected virtual string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Virtual dispatch only for the exact type; subclasses get the Java implementation
				// of this class through a nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the checkForAds callback; the managed member is abstract, so every
		/// Java call of checkForAds lands in a subclass override through it.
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
		/// Maps the Java context argument to its managed wrapper without taking over its reference,
		/// then hands it to the subclass.
		/// </summary>
		static void n_CheckForAds_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckForAds (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='checkForAds' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("checkForAds", "(Landroid/content/Context;)V", "GetCheckForAds_Landroid_content_Context_Handler")]
		protected abstract void CheckForAds (global::Android.Content.Context p0);

		/// <summary>
		/// Delegate cache for the fireClickEvent callback from Java.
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
		/// Lets a Java-side call of fireClickEvent reach a managed override of FireClickEvent.
		/// </summary>
		static void n_FireClickEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FireClickEvent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of Java fireClickEvent for the exact-type virtual call path.
		/// </summary>
		static IntPtr id_fireClickEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='fireClickEvent' and count(parameter)=0]"
		[Register ("fireClickEvent", "()V", "GetFireClickEventHandler")]
		protected virtual void FireClickEvent ()
		{
			// Resolved once, then the same dispatch choice as every other member: virtual for the
			// exact type, nonvirtual to this class's Java code for subclasses.
			if (id_fireClickEvent == IntPtr.Zero)
				id_fireClickEvent = JNIEnv.GetMethodID (class_ref, "fireClickEvent", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_fireClickEvent);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireClickEvent", "()V"));
		}

		/// <summary>
		/// Delegate cache for the fireCloseEvent callback from Java.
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
		/// Routes a Java call of fireCloseEvent to the managed FireCloseEvent.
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
		protected virtual void FireCloseEvent ()
		{
			// Lazy ID lookup, then the exact-type check picks virtual or nonvirtual dispatch.
			if (id_fireCloseEvent == IntPtr.Zero)
				id_fireCloseEvent = JNIEnv.GetMethodID (class_ref, "fireCloseEvent", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_fireCloseEvent);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireCloseEvent", "()V"));
		}

		/// <summary>
		/// Delegate cache for the fireImpressionEvent callback from Java.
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
		/// Routes a Java call of fireImpressionEvent to the managed FireImpressionEvent.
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
		protected virtual void FireImpressionEvent ()
		{
			// Same lazy lookup and dispatch choice as FireClickEvent, for fireImpressionEvent.
			if (id_fireImpressionEvent == IntPtr.Zero)
				id_fireImpressionEvent = JNIEnv.GetMethodID (class_ref, "fireImpressionEvent", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_fireImpressionEvent);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireImpressionEvent", "()V"));
		}

		/// <summary>
		/// Delegate cache for the fireShowErrorEvent callback, whose delegate type carries one
		/// extra pointer for the string argument.
		/// </summary>
		static Delegate cb_fireShowErrorEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFireShowErrorEvent_Ljava_lang_String_Handler ()
		{
			if (cb_fireShowErrorEvent_Ljava_lang_String_ == null)
				cb_fireShowErrorEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireShowErrorEvent_Ljava_lang_String_);
			return cb_fireShowErrorEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking over the caller's
		/// reference, then passes it on.
		/// </summary>
		static void n_FireShowErrorEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FireShowErrorEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of Java fireShowErrorEvent taking one String.
		/// </summary>
		static IntPtr id_fireShowErrorEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.mediation']/class[@name='SPInterstitialMediationAdapter']/method[@name='fireShowErrorEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fireShowErrorEvent", "(Ljava/lang/String;)V", "GetFireShowErrorEvent_Ljava_lang_String_Handler")]
		protected virtual unsafe void FireShowErrorEvent (string p0)
		{
			if (id_fireShowErrorEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_fireShowErrorEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fireShowErrorEvent", "(Ljava/lang/String;)V");
			// Creates a Java string as a local reference; it is passed as the sole JNI argument
			// and released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type calls virtually with the cached ID; a subclass calls this class's
				// Java code nonvirtually, looking up the ID each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fireShowErrorEvent_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireShowErrorEvent", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the temporary Java string after the call, even if the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the fireValidationErrorEvent callback from Java.
		/// </summary>
		static Delegate cb_fireValidationErrorEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFireValidationErrorEvent_Ljava_lang_String_Handler ()
		{
			if (cb_fireValidationErrorEvent_Ljava_lang_String_ == null)
				cb_fireValidationErrorEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireValidationErrorEvent_Ljava_lang_String_);
			return cb_fireValidationErrorEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and passes it to the managed FireValidationErrorEvent.
		/// </summary>
		static void n_FireValidationErrorEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// Same marshalling as FireShowErrorEvent: new Java string, one stack argument, release
			// in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fireValidationErrorEvent_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fireValidationErrorEvent", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local string reference created before the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setAdAvailable callback from Java.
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
		/// Routes a Java call of setAdAvailable to the managed SetAdAvailable.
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
		protected virtual void SetAdAvailable ()
		{
			// Lazy ID lookup, then virtual dispatch for the exact type and nonvirtual dispatch for
			// subclasses.
			if (id_setAdAvailable == IntPtr.Zero)
				id_setAdAvailable = JNIEnv.GetMethodID (class_ref, "setAdAvailable", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAdAvailable);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdAvailable", "()V"));
		}

		/// <summary>
		/// Delegate cache for the show callback; its delegate type returns bool, which becomes the
		/// Java boolean result.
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
		/// Maps the Java activity to its managed wrapper and returns the abstract Show result to
		/// the Java caller unchanged.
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
