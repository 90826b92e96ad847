/*
 * Binds a Java enum to C# through JNI, with one static property per constant plus the enum's
 * valueOf and values methods. Every member first obtains the Java class through class_ref, which
 * keeps its handle in java_class_handle, and caches its own field or method ID in a static IntPtr
 * that starts as zero. The getters and the static methods wrap the returned local reference with
 * TransferLocalRef, which hands its ownership to the managed wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.IabResult']"
	[global::Android.Runtime.Register ("com/sollenex/android/api/AnalyticsServices$IabResult", DoNotGenerateAcw=true)]
	public sealed class AnalyticsServicesIabResult : global::Java.Lang.Enum {
		/// <summary>
		/// Field ID for FAIL, shared by both accessors; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr FAIL_jfieldId;

		[global::Android.Runtime.Register ("FAIL")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult Fail {
			get {
				if (FAIL_jfieldId == IntPtr.Zero)
					FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAIL", "Lcom/sollenex/android/api/AnalyticsServices$IabResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAIL_jfieldId);
				// TransferLocalRef gives the local reference to the returned wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FAIL_jfieldId == IntPtr.Zero)
					FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAIL", "Lcom/sollenex/android/api/AnalyticsServices$IabResult;");
				// The value becomes a temporary local reference, is stored into the Java static
				// field and is then deleted; the field keeps its own reference to the object.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FAIL_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Cached field ID for RECEIPT_FAIL, filled on first access in the same way as FAIL.
		/// </summary>
		static IntPtr RECEIPT_FAIL_jfieldId;

		[global::Android.Runtime.Register ("RECEIPT_FAIL")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult ReceiptFail {
			get {
				if (RECEIPT_FAIL_jfieldId == IntPtr.Zero)
					RECEIPT_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECEIPT_FAIL", "Lcom/sollenex/android/api/AnalyticsServices$IabResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RECEIPT_FAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (RECEIPT_FAIL_jfieldId == IntPtr.Zero)
					RECEIPT_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECEIPT_FAIL", "Lcom/sollenex/android/api/AnalyticsServices$IabResult;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, RECEIPT_FAIL_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Cached field ID for SUCCESS, filled the same way.
		/// </summary>
		static IntPtr SUCCESS_jfieldId;

		[global::Android.Runtime.Register ("SUCCESS")]
		public static global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult Success {
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/sollenex/android/api/AnalyticsServices$IabResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/sollenex/android/api/AnalyticsServices$IabResult;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SUCCESS_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Class handle that JNIEnv.FindClass fills in through the ref argument, so the lookup
		/// result can be reused across calls to class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sollenex/android/api/AnalyticsServices$IabResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnalyticsServicesIabResult); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says how ownership of that reference passes
		/// to the wrapper.
		/// </summary>
		internal AnalyticsServicesIabResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.IabResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$IabResult;", "")]
		public static unsafe global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/AnalyticsServices$IabResult;");
			// The name becomes a new Java string, and its local reference is deleted once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Java's valueOf matches the exact constant name, so ValueOf("SUCCESS") gives the same
			// constant as Success, while a name that matches no constant makes the Java method
			// throw.
			global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult __ret = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='AnalyticsServices.IabResult']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/sollenex/android/api/AnalyticsServices$IabResult;", "")]
		public static unsafe global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sollenex/android/api/AnalyticsServices$IabResult;");
			// GetArray copies the returned Java array into a managed array of wrappers and takes
			// over its local reference; each element is one constant, in declaration order.
			return (global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sollenex.Android.Api.AnalyticsServicesIabResult));
		}

	}
}
