/*
 * Exposes the constants and the static valueOf and values methods of a Java enum as static members
 * of a managed peer class. Each constant property resolves its static field ID on first use, reads
 * the field through JNI and wraps the returned local reference; its setter writes a reference into
 * the same field. All lookups go through class_ref, which finds the Java class and keeps its
 * handle in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='MicrotransactionServices.ReceiptVerificationStatus']"
	[global::Android.Runtime.Register ("com/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus", DoNotGenerateAcw=true)]
	public sealed partial class MicrotransactionServicesReceiptVerificationStatus : global::Java.Lang.Enum {
		
		/// <summary>
		/// Static field ID for INVALID, shared by the getter and setter; zero until either one
		/// first runs.
		/// </summary>
		static IntPtr INVALID_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='MicrotransactionServices.ReceiptVerificationStatus']/field[@name='INVALID']"
		[global::Android.Runtime.Register ("INVALID")]
		public static Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus Invalid {
			// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to the
			// wrapper from GetObject, so the getter does not delete it.
			get {
				if (INVALID_jfieldId == IntPtr.Zero)
					INVALID_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "INVALID", "Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, INVALID_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The value is turned into a local reference and stored into the Java static field.
			// The local reference is then deleted, because the field keeps its own reference to
			// the object.
			set {
				if (INVALID_jfieldId == IntPtr.Zero)
					INVALID_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "INVALID", "Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, INVALID_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Field ID cache for PROCESSING; the property below follows the same lookup, wrap and
		/// store steps as Invalid.
		/// </summary>
		static IntPtr PROCESSING_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='MicrotransactionServices.ReceiptVerificationStatus']/field[@name='PROCESSING']"
		[global::Android.Runtime.Register ("PROCESSING")]
		public static Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus Processing {
			get {
				if (PROCESSING_jfieldId == IntPtr.Zero)
					PROCESSING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "PROCESSING", "Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, PROCESSING_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PROCESSING_jfieldId == IntPtr.Zero)
					PROCESSING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "PROCESSING", "Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, PROCESSING_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Field ID cache for UNKNOWN, used the same way as the INVALID one.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='MicrotransactionServices.ReceiptVerificationStatus']/field[@name='UNKNOWN']"
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, UNKNOWN_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Field ID cache for VALID, used the same way as the others.
		/// </summary>
		static IntPtr VALID_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='MicrotransactionServices.ReceiptVerificationStatus']/field[@name='VALID']"
		[global::Android.Runtime.Register ("VALID")]
		public static Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus Valid {
			get {
				if (VALID_jfieldId == IntPtr.Zero)
					VALID_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "VALID", "Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, VALID_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (VALID_jfieldId == IntPtr.Zero)
					VALID_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "VALID", "Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, VALID_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Class handle cache filled by FindClass through the ref argument in class_ref; zero until
		/// the class is first needed.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// Every access calls FindClass, whose ref argument stores the class handle in
		/// java_class_handle on the first lookup so later calls reuse it. Field and method lookups
		/// therefore all share one class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the enum's Java class, through class_ref, as this peer's JNI class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MicrotransactionServicesReceiptVerificationStatus); }
		}

		/// <summary>
		/// Wraps an existing Java enum object. It is internal, so outside code gets instances only
		/// from the constant properties, ValueOf or Values rather than by creating new ones.
		/// </summary>
		internal MicrotransactionServicesReceiptVerificationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID for valueOf; zero until the first ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='MicrotransactionServices.ReceiptVerificationStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;", "")]
		public static unsafe Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus ValueOf (string p0)
		{
			// Follows Java's Enum.valueOf: the name must match a constant exactly.
			// ValueOf("VALID") yields the Valid constant, while a name that matches no constant
			// makes the Java call throw IllegalArgumentException. The result reference is owned by
			// the returned wrapper; only the argument string is deleted.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus __ret = global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static method ID for values; zero until the first Values call.
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='MicrotransactionServices.ReceiptVerificationStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;", "")]
		public static unsafe Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;");
			// values returns a new Java array on each call, in declaration order. GetArray
			// converts it to a managed array of this type, and TransferLocalRef gives GetArray
			// ownership of the Java array reference.
			return (Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus));
		}
	}
}
