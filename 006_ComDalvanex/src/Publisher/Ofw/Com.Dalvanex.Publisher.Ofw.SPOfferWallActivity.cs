/*
 * Binds a Java Activity so managed code can start it, subclass it and reach its protected fields.
 * String and int constants mirror Java constants, and two properties read and write the Java
 * fields mCustomKeysValues and mWebView on this object's Handle. The virtual methods either call
 * the Java implementation directly or, when Java calls into a managed override, are reached
 * through the static n_ callbacks. All JNI IDs are looked up lazily and cached in static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Dalvanex.Publisher.Ofw {
	[global::Android.Runtime.Register ("com/dalvanex/publisher/ofw/SPOfferWallActivity", DoNotGenerateAcw=true)]
	public partial class SPOfferWallActivity : global::Android.App.Activity {

		[global::Android.Runtime.Register ("EXTRA_CREDENTIALS_TOKEN_KEY")]
		public const string ExtraCredentialsTokenKey = (string) "EXTRA_CREDENTIALS_TOKEN_KEY";

		[global::Android.Runtime.Register ("EXTRA_CURRENCY_NAME_KEY")]
		public const string ExtraCurrencyNameKey = (string) "EXTRA_CURRENCY_NAME_KEY";

		/// <summary>
		/// The managed name and the string value differ here; code using this key must rely on the
		/// value, not a spelling derived from the name.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_KEYS_VALUES_MAP_KEY")]
		public const string ExtraKeysValuesMapKey = (string) "EXTRA_KEY_VALUES_MAP";

		/// <summary>
		/// The value again differs from the name.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_SHOULD_STAY_OPEN_KEY")]
		public const string ExtraShouldStayOpenKey = (string) "EXTRA_SHOULD_REMAIN_OPEN_KEY";

		/// <summary>
		/// As a C# const, -10 is compiled into calling code, so a different value in the Java
		/// library is only seen after rebuilding.
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_CODE_NO_STATUS_CODE")]
		public const int ResultCodeNoStatusCode = (int) -10;

		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string) "SPOfferWallActivity";
		static IntPtr mCustomKeysValues_jfieldId;

		[Register ("mCustomKeysValues")]
		protected global::System.Collections.IDictionary MCustomKeysValues {
			get {
				if (mCustomKeysValues_jfieldId == IntPtr.Zero)
					mCustomKeysValues_jfieldId = JNIEnv.GetFieldID (class_ref, "mCustomKeysValues", "Ljava/util/Map;");
				// Reads the field on this instance's Handle and wraps the returned java.util.Map
				// reference as an IDictionary.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mCustomKeysValues_jfieldId);
				return JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mCustomKeysValues_jfieldId == IntPtr.Zero)
					mCustomKeysValues_jfieldId = JNIEnv.GetFieldID (class_ref, "mCustomKeysValues", "Ljava/util/Map;");
				// The dictionary is converted to a local Java reference for SetField. That local
				// reference is deleted in finally, since the field holds its own reference once
				// set.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mCustomKeysValues_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mWebView_jfieldId;

		[Register ("mWebView")]
		protected global::Android.Webkit.WebView MWebView {
			get {
				if (mWebView_jfieldId == IntPtr.Zero)
					mWebView_jfieldId = JNIEnv.GetFieldID (class_ref, "mWebView", "Landroid/webkit/WebView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mWebView_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mWebView_jfieldId == IntPtr.Zero)
					mWebView_jfieldId = JNIEnv.GetFieldID (class_ref, "mWebView", "Landroid/webkit/WebView;");
				// Same pattern as the dictionary setter: a local reference for the call, released
				// afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mWebView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Filled by FindClass on the first use of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/ofw/SPOfferWallActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPOfferWallActivity); }
		}

		/// <summary>
		/// Used by the runtime when wrapping a Java instance that already exists.
		/// </summary>
		protected SPOfferWallActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public SPOfferWallActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java object was created first and this is its
			// managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java type
			// so Java calls reach managed overrides. Otherwise the base Java no-argument
			// constructor is called.
			if (GetType () != typeof (SPOfferWallActivity)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		static Delegate cb_fetchPassedExtras;
#pragma warning disable 0169
		static Delegate GetFetchPassedExtrasHandler ()
		{
			if (cb_fetchPassedExtras == null)
				cb_fetchPassedExtras = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FetchPassedExtras);
			return cb_fetchPassedExtras;
		}

		/// <summary>
		/// Entry point when Java calls fetchPassedExtras on a managed subclass. It finds the
		/// managed peer without taking over the reference and dispatches to the virtual method.
		/// </summary>
		static void n_FetchPassedExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Ofw.SPOfferWallActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Ofw.SPOfferWallActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FetchPassedExtras ();
		}
#pragma warning restore 0169

		static IntPtr id_fetchPassedExtras;
		[Register ("fetchPassedExtras", "()V", "GetFetchPassedExtrasHandler")]
		protected virtual void FetchPassedExtras ()
		{
			if (id_fetchPassedExtras == IntPtr.Zero)
				id_fetchPassedExtras = JNIEnv.GetMethodID (class_ref, "fetchPassedExtras", "()V");
			// When the runtime type is exactly this binding, a normal virtual call is made. For a
			// subclass, the nonvirtual call runs the Java base implementation, so a managed
			// override calling base does not loop back into itself. On that path the method ID is
			// looked up on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fetchPassedExtras);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchPassedExtras", "()V"));
		}

		static Delegate cb_shouldStayOpenByDefault;
#pragma warning disable 0169
		static Delegate GetShouldStayOpenByDefaultHandler ()
		{
			if (cb_shouldStayOpenByDefault == null)
				cb_shouldStayOpenByDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldStayOpenByDefault);
			return cb_shouldStayOpenByDefault;
		}

		static bool n_ShouldStayOpenByDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Ofw.SPOfferWallActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Ofw.SPOfferWallActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldStayOpenByDefault ();
		}
#pragma warning restore 0169

		static IntPtr id_shouldStayOpenByDefault;
		[Register ("shouldStayOpenByDefault", "()Z", "GetShouldStayOpenByDefaultHandler")]
		public virtual unsafe bool ShouldStayOpenByDefault ()
		{
			if (id_shouldStayOpenByDefault == IntPtr.Zero)
				id_shouldStayOpenByDefault = JNIEnv.GetMethodID (class_ref, "shouldStayOpenByDefault", "()Z");
			// Same dispatch rule as FetchPassedExtras; the Java boolean is returned as a C# bool.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_shouldStayOpenByDefault);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldStayOpenByDefault", "()Z"));
		}
	}
}
#pragma warning restore 1591
