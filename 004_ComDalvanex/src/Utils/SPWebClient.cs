/*
 * Wraps a Java WebViewClient subclass so that managed code can create it, call its Java methods
 * through JNI and override them. Outgoing calls look up each Java method ID once and cache it in a
 * static field. Incoming calls from Java land in the static n_ methods. Each n_ method is reached
 * through a delegate that its Get...Handler method builds lazily and that the matching Register
 * attribute names. An n_ method turns the native receiver and arguments into managed objects and
 * then calls the virtual or abstract member, so a subclass override runs when Java calls that
 * method. Subclasses must implement the three abstract callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Utils {
	/// <summary>
	/// The Register attribute binds this type to the Java class path given. DoNotGenerateAcw=true
	/// stops a Java callable wrapper from being emitted for this type itself, so the existing Java
	/// class serves as its peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/sponsorpay/utils/SPWebClient", DoNotGenerateAcw=true)]
	public abstract class SPWebClient : global::Android.Webkit.WebViewClient {

		[Register ("LOG_TAG")]
		public const string LogTag = "SPWebClient";

		/// <summary>
		/// Register ties this constant to the Java field of the same name. Its value is held here
		/// as a C# constant rather than read from Java at run time.
		/// </summary>
		[Register ("RESULT_CODE_NO_STATUS_CODE")]
		public const int ResultCodeNoStatusCode = -10;

		/// <summary>
		/// Holds the Java class reference. FindClass fills it through the ref parameter on first
		/// use and returns the cached value on later calls, so every method ID lookup below shares
		/// one class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/utils/SPWebClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the virtual members compare against when they
		/// choose between a normal and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPWebClient); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, with transfer saying
		/// whether this wrapper takes ownership of the incoming reference.
		/// </summary>
		protected SPWebClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_app_Activity_;
// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='SPWebClient']/constructor[@name='SPWebClient' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public SPWebClient (global::Android.App.Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer is already bound, for instance when Java
			// created the object and this constructor runs during activation, so no second Java
			// instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass's own Java peer
			// class, found through GetType(), so that Java calls to overridden methods come back
			// into managed code. Allocation and the constructor call are split so the handle is
			// set before the Java constructor runs, which lets any callback made from that
			// constructor find this object.
			if (GetType () != typeof (SPWebClient)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", new JValue (p0));
				return;
			}

			// Only the exact type reaches this path, which creates the Java class directly with
			// the constructor ID cached after the first lookup.
			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, new JValue (p0));
		}

		static Delegate cb_getHostActivity;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument when it
		/// registers the native callback. Holding the delegate in a static field keeps it alive for
		/// as long as Java may call through it.
		/// </summary>
		static Delegate GetGetHostActivityHandler ()
		{
			if (cb_getHostActivity == null)
				cb_getHostActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostActivity);
			return cb_getHostActivity;
		}

		static IntPtr n_GetHostActivity (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI call frame,
			// not to the managed wrapper.
			global::Com.Dalvanex.Utils.SPWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.SPWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed getter's result is turned back into a local JNI reference that is
			// returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.HostActivity);
		}
#pragma warning restore 0169

		static IntPtr id_getHostActivity;
		protected virtual unsafe global::Android.App.Activity HostActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='SPWebClient']/method[@name='getHostActivity' and count(parameter)=0]"
			[Register ("getHostActivity", "()Landroid/app/Activity;", "GetGetHostActivityHandler")]
			get {
				if (id_getHostActivity == IntPtr.Zero)
					id_getHostActivity = JNIEnv.GetMethodID (class_ref, "getHostActivity", "()Landroid/app/Activity;");
				// When the runtime type is exactly ThresholdType, a normal virtual Java call is
				// made. Otherwise a non-virtual call to this class's Java implementation is used,
				// so a managed override that calls base reaches the Java code instead of being
				// dispatched back to itself. TransferLocalRef lets the returned wrapper take over
				// the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getHostActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_launchActivityWithUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLaunchActivityWithUrl_Ljava_lang_String_Handler ()
		{
			if (cb_launchActivityWithUrl_Ljava_lang_String_ == null)
				cb_launchActivityWithUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LaunchActivityWithUrl_Ljava_lang_String_);
			return cb_launchActivityWithUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's string argument is copied into a managed string without taking ownership of the
		/// reference. The bool result goes back to Java unchanged.
		/// </summary>
		static bool n_LaunchActivityWithUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Utils.SPWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.SPWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.LaunchActivityWithUrl (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_launchActivityWithUrl_Ljava_lang_String_;
		[Register ("launchActivityWithUrl", "(Ljava/lang/String;)Z", "GetLaunchActivityWithUrl_Ljava_lang_String_Handler")]
		protected virtual unsafe bool LaunchActivityWithUrl (string p0)
		{
			if (id_launchActivityWithUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_launchActivityWithUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchActivityWithUrl", "(Ljava/lang/String;)Z");
			// The managed string becomes a new Java local reference that this method owns and
			// releases after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			// The branch between a virtual and a non-virtual Java call follows the same rule as in
			// HostActivity.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_launchActivityWithUrl_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchActivityWithUrl", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// The argument's local reference is freed here once the call has returned. Otherwise
			// each call would leave one behind until control returns to Java.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_onPlayStoreNotFound;
#pragma warning disable 0169
		static Delegate GetOnPlayStoreNotFoundHandler ()
		{
			if (cb_onPlayStoreNotFound == null)
				cb_onPlayStoreNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStoreNotFound);
			return cb_onPlayStoreNotFound;
		}

		static void n_OnPlayStoreNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Utils.SPWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.SPWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayStoreNotFound ();
		}
#pragma warning restore 0169

		static IntPtr id_onPlayStoreNotFound;
		/// <summary>
		/// Takes no arguments and returns nothing, so only the cached method ID and the virtual or
		/// non-virtual choice are involved.
		/// </summary>
		[Register ("onPlayStoreNotFound", "()V", "GetOnPlayStoreNotFoundHandler")]
		protected virtual unsafe void OnPlayStoreNotFound ()
		{
			if (id_onPlayStoreNotFound == IntPtr.Zero)
				id_onPlayStoreNotFound = JNIEnv.GetMethodID (class_ref, "onPlayStoreNotFound", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPlayStoreNotFound);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPlayStoreNotFound", "()V"));
		}

		static Delegate cb_onSponsorPayExitScheme_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSponsorPayExitScheme_ILjava_lang_String_Handler ()
		{
			if (cb_onSponsorPayExitScheme_ILjava_lang_String_ == null)
				cb_onSponsorPayExitScheme_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSponsorPayExitScheme_ILjava_lang_String_);
			return cb_onSponsorPayExitScheme_ILjava_lang_String_;
		}

		/// <summary>
		/// This member is abstract, so no Java implementation can be reached from managed code. The
		/// handler below is the only way the Java method arrives, and it always goes to the
		/// subclass's implementation.
		/// </summary>
		[Register ("onSponsorPayExitScheme", "(ILjava/lang/String;)V", "GetOnSponsorPayExitScheme_ILjava_lang_String_Handler")]
		protected abstract void OnSponsorPayExitScheme (int p0, string p1);

		/// <summary>
		/// The int argument crosses JNI as is, and only the string needs converting.
		/// </summary>
		static void n_OnSponsorPayExitScheme_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Dalvanex.Utils.SPWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.SPWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSponsorPayExitScheme (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onTargetActivityStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTargetActivityStart_Ljava_lang_String_Handler ()
		{
			if (cb_onTargetActivityStart_Ljava_lang_String_ == null)
				cb_onTargetActivityStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTargetActivityStart_Ljava_lang_String_);
			return cb_onTargetActivityStart_Ljava_lang_String_;
		}

		/// <summary>
		/// This abstract callback has no managed base to call. Java's invocation reaches the
		/// subclass through the n_ method that follows.
		/// </summary>
		[Register ("onTargetActivityStart", "(Ljava/lang/String;)V", "GetOnTargetActivityStart_Ljava_lang_String_Handler")]
		protected abstract void OnTargetActivityStart (string p0);

		/// <summary>
		/// Converts the single Java string argument to a managed string and forwards it to the
		/// abstract member.
		/// </summary>
		static void n_OnTargetActivityStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Utils.SPWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.SPWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTargetActivityStart (p0);
		}
#pragma warning restore 0169

		static Delegate cb_parseSponsorPayExitUrlForResultCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseSponsorPayExitUrlForResultCode_Ljava_lang_String_Handler ()
		{
			if (cb_parseSponsorPayExitUrlForResultCode_Ljava_lang_String_ == null)
				cb_parseSponsorPayExitUrlForResultCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ParseSponsorPayExitUrlForResultCode_Ljava_lang_String_);
			return cb_parseSponsorPayExitUrlForResultCode_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed override's int result is returned directly to Java.
		/// </summary>
		static int n_ParseSponsorPayExitUrlForResultCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Utils.SPWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.SPWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ParseSponsorPayExitUrlForResultCode (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parseSponsorPayExitUrlForResultCode_Ljava_lang_String_;
		/// <summary>
		/// The string argument is converted and released the same way as in LaunchActivityWithUrl,
		/// and the int result comes straight from the JNI call.
		/// </summary>
		[Register ("parseSponsorPayExitUrlForResultCode", "(Ljava/lang/String;)I", "GetParseSponsorPayExitUrlForResultCode_Ljava_lang_String_Handler")]
		protected virtual unsafe int ParseSponsorPayExitUrlForResultCode (string p0)
		{
			if (id_parseSponsorPayExitUrlForResultCode_Ljava_lang_String_ == IntPtr.Zero)
				id_parseSponsorPayExitUrlForResultCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseSponsorPayExitUrlForResultCode", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_parseSponsorPayExitUrlForResultCode_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseSponsorPayExitUrlForResultCode", "(Ljava/lang/String;)I"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_parseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_parseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_ == null)
				cb_parseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_);
			return cb_parseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_;
		}

		static IntPtr n_ParseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Utils.SPWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.SPWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed override's returned string is turned into a new Java string reference,
			// which is handed to the Java caller as the result.
			IntPtr __ret = JNIEnv.NewString (__this.ParseSponsorPayExitUrlForTargetUrl (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_;
		[Register ("parseSponsorPayExitUrlForTargetUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetParseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_Handler")]
		protected virtual unsafe string ParseSponsorPayExitUrlForTargetUrl (string p0)
		{
			if (id_parseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_parseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseSponsorPayExitUrlForTargetUrl", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_parseSponsorPayExitUrlForTargetUrl_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseSponsorPayExitUrlForTargetUrl", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only the argument reference created above still needs to be freed, because the
			// result reference has already been consumed by GetString.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_processSponsorPayScheme_Ljava_lang_String_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetProcessSponsorPayScheme_Ljava_lang_String_Landroid_net_Uri_Handler ()
		{
			if (cb_processSponsorPayScheme_Ljava_lang_String_Landroid_net_Uri_ == null)
				cb_processSponsorPayScheme_Ljava_lang_String_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSponsorPayScheme_Ljava_lang_String_Landroid_net_Uri_);
			return cb_processSponsorPayScheme_Ljava_lang_String_Landroid_net_Uri_;
		}

		[Register ("processSponsorPayScheme", "(Ljava/lang/String;Landroid/net/Uri;)V", "GetProcessSponsorPayScheme_Ljava_lang_String_Landroid_net_Uri_Handler")]
		protected abstract void ProcessSponsorPayScheme (string p0, global::Android.Net.Uri p1);

		/// <summary>
		/// Both arguments belong to the Java caller, so they are wrapped with DoNotTransfer. The
		/// Uri is wrapped as an Android.Net.Uri object, and the string is copied into a managed
		/// string.
		/// </summary>
		static void n_ProcessSponsorPayScheme_Ljava_lang_String_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalvanex.Utils.SPWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.SPWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProcessSponsorPayScheme (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_showDialog_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowDialog_Ljava_lang_String_Handler ()
		{
			if (cb_showDialog_Ljava_lang_String_ == null)
				cb_showDialog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowDialog_Ljava_lang_String_);
			return cb_showDialog_Ljava_lang_String_;
		}

		static void n_ShowDialog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Utils.SPWebClient __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Utils.SPWebClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialog (p0);
		}
#pragma warning restore 0169

		static IntPtr id_showDialog_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.utils']/class[@name='SPWebClient']/method[@name='showDialog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showDialog", "(Ljava/lang/String;)V", "GetShowDialog_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowDialog (string p0)
		{
			if (id_showDialog_Ljava_lang_String_ == IntPtr.Zero)
				id_showDialog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showDialog", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showDialog_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showDialog", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Frees the argument reference once the void call has finished.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
