/*
 * Mirrors the Java enum com/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType as a
 * sealed C# class deriving from Java.Lang.Enum. Five static properties each read one constant from
 * its Java static field, looking up the field ID on first use and caching it in a static IntPtr.
 * ValueOf and Values call the enum's static methods through JNI and wrap what comes back. The
 * constructor is internal and only wraps existing Java references, so instances always stand for
 * objects from the Java side.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Currency
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']"
	[global::Android.Runtime.Register ("com/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType", DoNotGenerateAcw=true)]
	public sealed class SPCurrencyServerRequestErrorType : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for ERROR_INVALID_RESPONSE; zero until the getter first runs.
		/// </summary>
		static IntPtr ERROR_INVALID_RESPONSE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='ERROR_INVALID_RESPONSE']"
		[global::Android.Runtime.Register ("ERROR_INVALID_RESPONSE")]
		public static global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ErrorInvalidResponse {
			get {
				// The signature names the enum class itself, because each constant is a static
				// field of its own type.
				if (ERROR_INVALID_RESPONSE_jfieldId == IntPtr.Zero)
					ERROR_INVALID_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_INVALID_RESPONSE", "Lcom/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType;");
				// Read on every access; the result is a local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_INVALID_RESPONSE_jfieldId);
				// TransferLocalRef gives that reference to the returned wrapper, which takes over
				// releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for ERROR_INVALID_RESPONSE_SIGNATURE, cached the same way.
		/// </summary>
		static IntPtr ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='ERROR_INVALID_RESPONSE_SIGNATURE']"
		[global::Android.Runtime.Register ("ERROR_INVALID_RESPONSE_SIGNATURE")]
		public static global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ErrorInvalidResponseSignature {
			get {
				// The name and signature must match the Java field exactly, or the lookup fails.
				if (ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId == IntPtr.Zero)
					ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_INVALID_RESPONSE_SIGNATURE", "Lcom/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_INVALID_RESPONSE_SIGNATURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for ERROR_NO_INTERNET_CONNECTION.
		/// </summary>
		static IntPtr ERROR_NO_INTERNET_CONNECTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='ERROR_NO_INTERNET_CONNECTION']"
		[global::Android.Runtime.Register ("ERROR_NO_INTERNET_CONNECTION")]
		public static global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ErrorNoInternetConnection {
			get {
				if (ERROR_NO_INTERNET_CONNECTION_jfieldId == IntPtr.Zero)
					ERROR_NO_INTERNET_CONNECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_NO_INTERNET_CONNECTION", "Lcom/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType;");
				// Same read-and-wrap steps as the other constant getters.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_NO_INTERNET_CONNECTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for ERROR_OTHER.
		/// </summary>
		static IntPtr ERROR_OTHER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='ERROR_OTHER']"
		[global::Android.Runtime.Register ("ERROR_OTHER")]
		public static global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ErrorOther {
			get {
				if (ERROR_OTHER_jfieldId == IntPtr.Zero)
					ERROR_OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_OTHER", "Lcom/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType;");
				// Read on every access like the other constants.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_OTHER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for SERVER_RETURNED_ERROR.
		/// </summary>
		static IntPtr SERVER_RETURNED_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/field[@name='SERVER_RETURNED_ERROR']"
		[global::Android.Runtime.Register ("SERVER_RETURNED_ERROR")]
		public static global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ServerReturnedError {
			get {
				if (SERVER_RETURNED_ERROR_jfieldId == IntPtr.Zero)
					SERVER_RETURNED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_RETURNED_ERROR", "Lcom/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVER_RETURNED_ERROR_jfieldId);
				// The reference is handed to the wrapper, as in the other getters.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle filled in by FindClass on first use and shared by every getter and method
		/// here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass does the lookup once and returns the cached handle on later calls.
				return JNIEnv.FindClass ("com/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base wrapper the Java class for this enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matches the managed type, paired with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPCurrencyServerRequestErrorType); }
		}

		/// <summary>
		/// Internal on a sealed class, so code outside this assembly can neither create nor
		/// subclass it; wrappers come from the runtime wrapping Java references.
		/// </summary>
		internal SPCurrencyServerRequestErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID for valueOf, looked up on first call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType;", "")]
		public unsafe static global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType ValueOf (string p0)
		{
			// Looked up with GetStaticMethodID because valueOf is static on the class.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType;");
			// The name becomes a local reference, deleted in finally whether valueOf returns or
			// throws. Java enum valueOf needs an exact, case-sensitive constant name:
			// "ERROR_OTHER" matches, but "error_other" throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the single String argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned constant is wrapped with TransferLocalRef, so the wrapper owns the
				// returned reference.
				global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID for values, looked up on first call.
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.currency']/class[@name='SPCurrencyServerRequestErrorType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType;", "")]
		
		public static global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType[] Values ()
		{
			// The signature has no parameters and returns an array of this enum type.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/currency/SPCurrencyServerRequestErrorType;");
			// GetArray turns the returned Java array into a managed array of wrappers, taking over
			// its local reference. Java's values() gives a new array on each call, in declaration
			// order.
			return (global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.Currency.SPCurrencyServerRequestErrorType));
		}
	}
}
