/*
 * Binds a Java class to C# in both directions. Calls from C# go through the virtual members, which
 * cache Java method IDs in static fields. For an exact instance of this type they make a virtual
 * JNI call; for a managed subclass they call this Java class's implementation non-virtually. Calls
 * from Java into a managed subclass's overrides arrive through the n_ static methods, and the
 * Get…Handler methods wrap each of these in a cached delegate named by the Register attributes.
 * The public constructor creates the backing Java object before any of these members can be used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvanex.Publisher.Mbe.Mediation {

	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/mediation/SPBrandEngageMediationJSInterface", DoNotGenerateAcw=true)]
	public class SPBrandEngageMediationJSInterface : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass the first time class_ref is read; every method ID in this class is
		/// looked up against that class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/mediation/SPBrandEngageMediationJSInterface", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageMediationJSInterface); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SPBrandEngageMediationJSInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationJSInterface']/constructor[@name='SPBrandEngageMediationJSInterface' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SPBrandEngageMediationJSInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its generated Java peer class instantiated instead, so
				// that Java calls to the overridden methods reach the subclass. That class is
				// found from the managed type, and its no-argument constructor runs.
				if (GetType () != typeof (SPBrandEngageMediationJSInterface)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the no-argument constructor ID is cached once.
				// StartCreateInstance then allocates the object, SetHandle takes the returned
				// local reference, and FinishCreateInstance runs the constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getInterfaceName;
		#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute. It builds the marshaling delegate
		/// around n_GetInterfaceName on first request and returns that same delegate afterwards.
		/// </summary>
		static Delegate GetGetInterfaceNameHandler ()
		{
			if (cb_getInterfaceName == null)
				cb_getInterfaceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceName);
			return cb_getInterfaceName;
		}

		/// <summary>
		/// Entry point when Java calls getInterfaceName on a managed subclass's peer. It finds the
		/// managed wrapper without taking over the reference, reads the override, and hands a new
		/// Java string back to the caller.
		/// </summary>
		static IntPtr n_GetInterfaceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationJSInterface __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationJSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InterfaceName);
		}
#pragma warning restore 0169

		static IntPtr id_getInterfaceName;
		public virtual unsafe string InterfaceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationJSInterface']/method[@name='getInterfaceName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInterfaceName", "()Ljava/lang/String;", "GetGetInterfaceNameHandler")]
			get {
				if (id_getInterfaceName == IntPtr.Zero)
					id_getInterfaceName = JNIEnv.GetMethodID (class_ref, "getInterfaceName", "()Ljava/lang/String;");
				// An exact-type object gets an ordinary virtual call. For a subclass the call is
				// non-virtual against this Java class, so a managed override that calls base runs
				// the Java implementation rather than dispatching back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInterfaceName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInterfaceName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_playThroughTirdParty_Landroid_webkit_WebView_;
		#pragma warning disable 0169
		static Delegate GetPlayThroughTirdParty_Landroid_webkit_WebView_Handler ()
		{
			if (cb_playThroughTirdParty_Landroid_webkit_WebView_ == null)
				cb_playThroughTirdParty_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PlayThroughTirdParty_Landroid_webkit_WebView_);
			return cb_playThroughTirdParty_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Java-to-managed bridge for playThroughTirdParty. The receiver and the WebView argument
		/// are both wrapped without taking over their references, and the override's bool goes back
		/// to Java unchanged.
		/// </summary>
		static bool n_PlayThroughTirdParty_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationJSInterface __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationJSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PlayThroughTirdParty (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_playThroughTirdParty_Landroid_webkit_WebView_;
		[global::Android.Runtime.Register ("playThroughTirdParty", "(Landroid/webkit/WebView;)Z", "GetPlayThroughTirdParty_Landroid_webkit_WebView_Handler")]
		public virtual unsafe bool PlayThroughTirdParty (global::Android.Webkit.WebView p0)
		{
			if (id_playThroughTirdParty_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_playThroughTirdParty_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "playThroughTirdParty", "(Landroid/webkit/WebView;)Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_playThroughTirdParty_Landroid_webkit_WebView_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playThroughTirdParty", "(Landroid/webkit/WebView;)Z"), new JValue (p0));
		}

		static Delegate cb_setValue_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_String_Handler ()
		{
			if (cb_setValue_Ljava_lang_String_ == null)
				cb_setValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_String_);
			return cb_setValue_Ljava_lang_String_;
		}

		static void n_SetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationJSInterface __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationJSInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setValue_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setValue", "(Ljava/lang/String;)V", "GetSetValue_Ljava_lang_String_Handler")]
		public virtual unsafe void SetValue (string p0)
		{
			if (id_setValue_Ljava_lang_String_ == IntPtr.Zero)
				id_setValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/String;)V");
			// NewString creates a local reference that this method owns. The DeleteLocalRef after
			// the call releases it, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setValue_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
