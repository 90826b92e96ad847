/*
 * Exposes a Java enum type to managed code through JNI, with five static properties for its
 * constants plus ValueOf and Values lookups. Every member resolves the Java class through
 * class_ref and caches a JNI field or method ID in a static IntPtr on first use, where zero means
 * "not looked up yet". Java objects that come back are wrapped with TransferLocalRef, so the
 * wrapper takes over the local reference. Local references created on the managed side are deleted
 * right after the call that uses them.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Currency {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']"
	[global::Android.Runtime.Register ("com/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType", DoNotGenerateAcw=true)]
	public sealed class SPCurrencyServerRequestErrorType : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for ERROR_INVALID_RESPONSE, shared by the getter and setter below
		/// and filled by whichever runs first.
		/// </summary>
		static IntPtr ERROR_INVALID_RESPONSE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='ERROR_INVALID_RESPONSE']"
		[Register ("ERROR_INVALID_RESPONSE")]
		public static Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ErrorInvalidResponse {
			get {
				// The lookup happens only once per process, because later calls see a non-zero ID
				// and skip the reflection-style search by name and type signature.
				if (ERROR_INVALID_RESPONSE_jfieldId == IntPtr.Zero)
					ERROR_INVALID_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_INVALID_RESPONSE", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				// Returns a fresh local reference to the Java constant, which must be released or
				// handed off.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_INVALID_RESPONSE_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so no DeleteLocalRef
				// is needed here.
				return Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			// The setter repeats the same lazy ID lookup, so it works even if the getter was never
			// called.
			set {
				if (ERROR_INVALID_RESPONSE_jfieldId == IntPtr.Zero)
					ERROR_INVALID_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_INVALID_RESPONSE", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				// The managed wrapper is turned into a new local reference because SetStaticField
				// expects a raw JNI handle.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ERROR_INVALID_RESPONSE_jfieldId, __value);
				// The temporary handle is released once the field holds its own reference, so
				// repeated sets do not pile up local references.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache pattern as above, here for ERROR_INVALID_RESPONSE_SIGNATURE.
		/// </summary>
		static IntPtr ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='ERROR_INVALID_RESPONSE_SIGNATURE']"
		[Register ("ERROR_INVALID_RESPONSE_SIGNATURE")]
		public static Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ErrorInvalidResponseSignature {
			get {
				if (ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId == IntPtr.Zero)
					ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_INVALID_RESPONSE_SIGNATURE", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId);
				return Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId == IntPtr.Zero)
					ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_INVALID_RESPONSE_SIGNATURE", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Field-ID cache for ERROR_NO_INTERNET_CONNECTION, used exactly like the ones above.
		/// </summary>
		static IntPtr ERROR_NO_INTERNET_CONNECTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='ERROR_NO_INTERNET_CONNECTION']"
		[Register ("ERROR_NO_INTERNET_CONNECTION")]
		public static Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ErrorNoInternetConnection {
			get {
				if (ERROR_NO_INTERNET_CONNECTION_jfieldId == IntPtr.Zero)
					ERROR_NO_INTERNET_CONNECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_NO_INTERNET_CONNECTION", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_NO_INTERNET_CONNECTION_jfieldId);
				return Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (ERROR_NO_INTERNET_CONNECTION_jfieldId == IntPtr.Zero)
					ERROR_NO_INTERNET_CONNECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_NO_INTERNET_CONNECTION", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ERROR_NO_INTERNET_CONNECTION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Field-ID cache for ERROR_OTHER, following the same pattern.
		/// </summary>
		static IntPtr ERROR_OTHER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='ERROR_OTHER']"
		[Register ("ERROR_OTHER")]
		public static Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ErrorOther {
			get {
				if (ERROR_OTHER_jfieldId == IntPtr.Zero)
					ERROR_OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_OTHER", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_OTHER_jfieldId);
				return Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (ERROR_OTHER_jfieldId == IntPtr.Zero)
					ERROR_OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_OTHER", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ERROR_OTHER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Field-ID cache for SERVER_RETURNED_ERROR, the last of the five constants.
		/// </summary>
		static IntPtr SERVER_RETURNED_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='SERVER_RETURNED_ERROR']"
		[Register ("SERVER_RETURNED_ERROR")]
		public static Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ServerReturnedError {
			get {
				if (SERVER_RETURNED_ERROR_jfieldId == IntPtr.Zero)
					SERVER_RETURNED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_RETURNED_ERROR", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVER_RETURNED_ERROR_jfieldId);
				return Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (SERVER_RETURNED_ERROR_jfieldId == IntPtr.Zero)
					SERVER_RETURNED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_RETURNED_ERROR", "Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SERVER_RETURNED_ERROR_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass fills in through the ref argument, so the class is
		/// searched by name only while this is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field and method lookup in this type goes through this call, so it needs
				// the slash-separated JNI class name rather than a dotted one.
				return JNIEnv.FindClass ("com/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for when it makes
		/// JNI calls on an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by giving the managed type that the Java class above maps to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPCurrencyServerRequestErrorType); }
		}

		/// <summary>
		/// Instances are made only by wrapping an existing Java reference, and transfer says
		/// whether that reference is copied, taken over or left alone.
		/// </summary>
		internal SPCurrencyServerRequestErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID for the static valueOf(String), looked up on first call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;", "")]
		public static unsafe Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ValueOf (string p0)
		{
			// The signature string must match the Java method exactly, or GetStaticMethodID finds
			// nothing.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
			// The managed string is copied into a new Java string, which is a local reference
			// owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// For example, "ERROR_OTHER" yields the same Java constant that ErrorOther reads. A
			// name with no matching constant makes Java's valueOf throw instead of returning.
			Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType __ret = Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The Java string is deleted only after the call returns, because valueOf reads it
			// during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the static values() method, which takes no arguments.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;", "")]
		public static unsafe Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sponsorpay/publisher/currency/SPCurrencyServerRequestErrorType;");
			// GetArray reads the returned Java array, wraps each element as this type and takes
			// ownership of the array's local reference, so the cast to a managed array is all that
			// remains.
			return (Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType));
		}
	}
}
