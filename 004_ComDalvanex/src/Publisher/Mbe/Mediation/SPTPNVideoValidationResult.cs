/*
 * Exposes a Java enum of video validation results to managed code. Seven static properties each
 * read or write one Java static field, and ValueOf and Values call the enum's static Java methods.
 * Every member reaches the Java class through class_ref, which finds the class once and keeps its
 * handle in java_class_handle. Each member caches its own JNI field or method ID in a static
 * IntPtr on first use, where IntPtr.Zero means the ID has not been resolved yet. Java references
 * returned to managed code are wrapped with TransferLocalRef, so the wrapper takes over the local
 * reference and releases it.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Mediation {
	/// <summary>
	/// The Register string is the JNI name of the Java enum class, the same name that class_ref
	/// looks up and that the property signatures refer to. DoNotGenerateAcw=true means no Java
	/// callable wrapper is built for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult", DoNotGenerateAcw=true)]
	public sealed class SPTPNVideoValidationResult : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for the SPTPNValidationAdapterNotIntegrated constant, shared by its
		/// getter and setter. IntPtr.Zero means the lookup has not run yet; once the ID is set,
		/// later accesses skip the lookup.
		/// </summary>
		static IntPtr SPTPNValidationAdapterNotIntegrated_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationAdapterNotIntegrated']"
		[Register ("SPTPNValidationAdapterNotIntegrated")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationAdapterNotIntegrated {
			get {
				// The lookup needs both the field name and the field's JNI type signature, which
				// here is the L...; signature of the enum class itself. A typo in either string
				// only shows up at run time, when the lookup fails.
				if (SPTPNValidationAdapterNotIntegrated_jfieldId == IntPtr.Zero)
					SPTPNValidationAdapterNotIntegrated_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationAdapterNotIntegrated", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				// Only the field ID is cached, not the result, so every read crosses JNI again and
				// receives a new local reference to the constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationAdapterNotIntegrated_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which releases it
				// after producing the managed wrapper, so the getter needs no DeleteLocalRef of
				// its own.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNValidationAdapterNotIntegrated_jfieldId == IntPtr.Zero)
					SPTPNValidationAdapterNotIntegrated_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationAdapterNotIntegrated", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				// The setter works the other way round: ToLocalJniHandle gives a local reference
				// for value, and SetStaticField stores it into the Java static field.
				IntPtr native_value  = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNValidationAdapterNotIntegrated_jfieldId, native_value);
				// The local reference is only needed for the call. Deleting it afterwards keeps
				// repeated sets from filling the JNI local reference table, while the Java field
				// keeps the object itself reachable.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The six constants below repeat the same pattern, each with its own field ID cache, so
		/// each name is looked up independently on its first access.
		/// </summary>
		static IntPtr SPTPNValidationDiskError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationDiskError']"
		[Register ("SPTPNValidationDiskError")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationDiskError {
			get {
				if (SPTPNValidationDiskError_jfieldId == IntPtr.Zero)
					SPTPNValidationDiskError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationDiskError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationDiskError_jfieldId);
				// Reading SPTPNValidationDiskError twice asks Java twice, and both results refer
				// to the same Java enum constant, since a Java enum has one instance per constant.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNValidationDiskError_jfieldId == IntPtr.Zero)
					SPTPNValidationDiskError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationDiskError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr native_value  = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNValidationDiskError_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID cache for SPTPNValidationError. The name and signature strings in its two
		/// accessors must stay identical, because whichever accessor runs first fills the cache for
		/// both.
		/// </summary>
		static IntPtr SPTPNValidationError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationError']"
		[Register ("SPTPNValidationError")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationError {
			get {
				if (SPTPNValidationError_jfieldId == IntPtr.Zero)
					SPTPNValidationError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNValidationError_jfieldId == IntPtr.Zero)
					SPTPNValidationError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr native_value  = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNValidationError_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr SPTPNValidationNetworkError_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationNetworkError']"
		[Register ("SPTPNValidationNetworkError")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationNetworkError {
			get {
				if (SPTPNValidationNetworkError_jfieldId == IntPtr.Zero)
					SPTPNValidationNetworkError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationNetworkError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				// The class reference comes from class_ref, so the first access to any of these
				// properties also triggers the one-time class lookup.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationNetworkError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNValidationNetworkError_jfieldId == IntPtr.Zero)
					SPTPNValidationNetworkError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationNetworkError", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr native_value  = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNValidationNetworkError_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr SPTPNValidationNoVideoAvailable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationNoVideoAvailable']"
		[Register ("SPTPNValidationNoVideoAvailable")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationNoVideoAvailable {
			get {
				if (SPTPNValidationNoVideoAvailable_jfieldId == IntPtr.Zero)
					SPTPNValidationNoVideoAvailable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationNoVideoAvailable", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationNoVideoAvailable_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNValidationNoVideoAvailable_jfieldId == IntPtr.Zero)
					SPTPNValidationNoVideoAvailable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationNoVideoAvailable", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr native_value  = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNValidationNoVideoAvailable_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr SPTPNValidationSuccess_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationSuccess']"
		[Register ("SPTPNValidationSuccess")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationSuccess {
			get {
				if (SPTPNValidationSuccess_jfieldId == IntPtr.Zero)
					SPTPNValidationSuccess_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationSuccess", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationSuccess_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNValidationSuccess_jfieldId == IntPtr.Zero)
					SPTPNValidationSuccess_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationSuccess", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr native_value  = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNValidationSuccess_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID cache for SPTPNValidationTimeout, the last of the seven constant accessors.
		/// </summary>
		static IntPtr SPTPNValidationTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/field[@name='SPTPNValidationTimeout']"
		[Register ("SPTPNValidationTimeout")]
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult SPTPNValidationTimeout {
			get {
				if (SPTPNValidationTimeout_jfieldId == IntPtr.Zero)
					SPTPNValidationTimeout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationTimeout", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPTPNValidationTimeout_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPTPNValidationTimeout_jfieldId == IntPtr.Zero)
					SPTPNValidationTimeout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPTPNValidationTimeout", "Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
				IntPtr native_value  = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SPTPNValidationTimeout_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Class handle that the first class_ref access fills in. FindClass takes it by ref, so the
		/// name lookup happens once and later calls return the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base class which Java class
		/// and which managed type this wrapper corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPTPNVideoValidationResult); }
		}

		/// <summary>
		/// Wraps an existing Java enum instance. GetObject uses this constructor for every getter,
		/// ValueOf and Values result, and transfer says whether the wrapper owns the reference.
		/// Because it is internal, callers have no public way to create constants.
		/// </summary>
		internal SPTPNVideoValidationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the static valueOf(String), filled on the first ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
			// The Java string made from p0 is a local reference that must outlive
			// CallStaticObjectMethod, so it is deleted only after the call has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// valueOf matches the exact constant name. For example,
			// ValueOf("SPTPNValidationTimeout") yields the same Java object as the
			// SPTPNValidationTimeout property, and the result's local reference passes to the
			// wrapper via TransferLocalRef.
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the static values(), filled on the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher.mbe.mediation']/class[@name='SPTPNVideoValidationResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/mbe/mediation/SPTPNVideoValidationResult;");
			// values() returns a new Java array holding all constants in declaration order.
			// GetArray turns that array into a managed array of wrappers, and TransferLocalRef
			// lets it release the array's local reference.
			return (global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult));
		}

	}
}
