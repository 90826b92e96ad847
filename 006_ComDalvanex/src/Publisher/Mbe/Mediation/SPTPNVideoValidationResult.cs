/*
 * Binds a Java enum of validation outcomes: seven static properties return its constants, and
 * ToString, ValueOf and Values call the Java methods of those names. Every member resolves its JNI
 * field or method ID lazily, stores it in a static field and reuses it afterwards. The class
 * itself is located once through class_ref, whose handle every member shares. Java references
 * returned by these calls are wrapped by GetObject, GetString or GetArray, which release them
 * afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Mediation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']"
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult", DoNotGenerateAcw=true)]
	public sealed class SPTPNVideoValidationResult : global::Java.Lang.Enum {


		/// <summary>
		/// ID of the AdapterNotIntegrated static field, left at zero until its getter first runs.
		/// </summary>
		static IntPtr SPTPNValidationAdapterNotIntegrated_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationAdapterNotIntegrated']"
		[Register ("SPTPNValidationAdapterNotIntegrated")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationAdapterNotIntegrated {
			get {
				// Name and JNI type signature together select the field; both must match the Java
				// declaration.
				if (SPTPNValidationAdapterNotIntegrated_jfieldId == IntPtr.Zero)
					SPTPNValidationAdapterNotIntegrated_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationAdapterNotIntegrated", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				// Fetched fresh on every read, each time producing a new local reference.
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationAdapterNotIntegrated_jfieldId);
				// TransferLocalRef passes that reference's ownership to GetObject, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// DiskError gets its own cached ID, since one field ID cannot serve another field.
		/// </summary>
		static IntPtr SPTPNValidationDiskError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationDiskError']"
		[Register ("SPTPNValidationDiskError")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationDiskError {
			get {
				// Only the first read pays for the lookup; afterwards the stored ID is reused.
				if (SPTPNValidationDiskError_jfieldId == IntPtr.Zero)
					SPTPNValidationDiskError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationDiskError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationDiskError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for Error, following the same lazy caching as the other constants.
		/// </summary>
		static IntPtr SPTPNValidationError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationError']"
		[Register ("SPTPNValidationError")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationError {
			get {
				if (SPTPNValidationError_jfieldId == IntPtr.Zero)
					SPTPNValidationError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for NetworkError; its getter repeats the pattern above.
		/// </summary>
		static IntPtr SPTPNValidationNetworkError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationNetworkError']"
		[Register ("SPTPNValidationNetworkError")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationNetworkError {
			get {
				if (SPTPNValidationNetworkError_jfieldId == IntPtr.Zero)
					SPTPNValidationNetworkError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationNetworkError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationNetworkError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for NoVideoAvailable, looked up once on first access.
		/// </summary>
		static IntPtr SPTPNValidationNoVideoAvailable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationNoVideoAvailable']"
		[Register ("SPTPNValidationNoVideoAvailable")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationNoVideoAvailable {
			get {
				if (SPTPNValidationNoVideoAvailable_jfieldId == IntPtr.Zero)
					SPTPNValidationNoVideoAvailable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationNoVideoAvailable", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationNoVideoAvailable_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for Success, cached after the first read.
		/// </summary>
		static IntPtr SPTPNValidationSuccess_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationSuccess']"
		[Register ("SPTPNValidationSuccess")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationSuccess {
			get {
				if (SPTPNValidationSuccess_jfieldId == IntPtr.Zero)
					SPTPNValidationSuccess_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationSuccess", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationSuccess_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for Timeout, the last of the seven constants exposed here.
		/// </summary>
		static IntPtr SPTPNValidationTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationTimeout']"
		[Register ("SPTPNValidationTimeout")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationTimeout {
			get {
				if (SPTPNValidationTimeout_jfieldId == IntPtr.Zero)
					SPTPNValidationTimeout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationTimeout", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationTimeout_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Zero until class_ref is first read, then holds the found class handle for the rest of
		/// the type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument searches only while java_class_handle is zero and
				// saves what it finds, so the whole type does one class lookup.
				return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, reports to the Java.Lang.Object base which Java class and
		/// managed type this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPTPNVideoValidationResult); }
		}

		/// <summary>
		/// Internal, so outside the assembly instances come only from the properties, ValueOf or
		/// Values; transfer decides whether the base keeps or releases the handle.
		/// </summary>
		internal SPTPNVideoValidationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Though toString is an instance method, its ID depends only on the class, so one static
		/// field covers every constant.
		/// </summary>
		static IntPtr id_toString;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// The Java string comes back as a local reference; GetString with TransferLocalRef
			// converts it and frees it, and the sealed override keeps Java's text for every
			// caller.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult ValueOf (string p0)
		{
			// Static Java method, so the ID comes from GetStaticMethodID and the call targets
			// class_ref rather than an instance.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
			// Creates a Java string local reference for the name, which this method owns until the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Matching is by exact constant name: "SPTPNValidationSuccess" returns Success,
				// while "Success" makes Java throw IllegalArgumentException.
				global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Always runs, so the argument's local reference is freed even when valueOf
				// rejects the name.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;", "")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
			// Each call gets a new Java array from values; GetArray wraps every element and frees
			// the array reference, yielding a fresh managed array in declaration order.
			return (global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult));
		}

	}
}
