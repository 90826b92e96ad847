/*
 * Exposes a Java enum to C# through JNI. Each static property reads or writes one static field of
 * the Java enum class, looking up the field ID on first use and caching it. ValueOf and Values
 * call the enum's static methods the same way, with method IDs cached in static fields. Every Java
 * reference returned is wrapped as a managed SPBrandEngageOffersStatus. The class handle comes
 * from class_ref, which passes java_class_handle to FindClass by ref so it can be cached.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe
{
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/SPBrandEngageOffersStatus", DoNotGenerateAcw=true)]
	public sealed class SPBrandEngageOffersStatus : global::Java.Lang.Enum
	{
		/// <summary>
		/// JNI type descriptor shared by every static field lookup and write. It must match the
		/// Java field type, or GetStaticFieldID finds no field.
		/// </summary>
		const string StatusSignature = "Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;";

		/// <summary>
		/// A zero value means the field ID has not been looked up yet. GetStaticValue and
		/// SetStaticValue fill these in through their ref parameter.
		/// </summary>
		static IntPtr MUST_QUERY_SERVER_FOR_OFFERS_jfieldId;
		static IntPtr QUERYING_SERVER_FOR_OFFERS_jfieldId;
		static IntPtr READY_TO_SHOW_OFFERS_jfieldId;
		static IntPtr SHOWING_OFFERS_jfieldId;
		static IntPtr USER_ENGAGED_jfieldId;

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method IDs for valueOf and values. They stay zero until the first call of ValueOf or
		/// Values.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[Register ("MUST_QUERY_SERVER_FOR_OFFERS")]
		public static SPBrandEngageOffersStatus MustQueryServerForOffers {
			get { return GetStaticValue (ref MUST_QUERY_SERVER_FOR_OFFERS_jfieldId, "MUST_QUERY_SERVER_FOR_OFFERS"); }
			set { SetStaticValue (ref MUST_QUERY_SERVER_FOR_OFFERS_jfieldId, "MUST_QUERY_SERVER_FOR_OFFERS", value); }
		}

		[Register ("QUERYING_SERVER_FOR_OFFERS")]
		public static SPBrandEngageOffersStatus QueryingServerForOffers {
			get { return GetStaticValue (ref QUERYING_SERVER_FOR_OFFERS_jfieldId, "QUERYING_SERVER_FOR_OFFERS"); }
			set { SetStaticValue (ref QUERYING_SERVER_FOR_OFFERS_jfieldId, "QUERYING_SERVER_FOR_OFFERS", value); }
		}

		[Register ("READY_TO_SHOW_OFFERS")]
		public static SPBrandEngageOffersStatus ReadyToShowOffers {
			get { return GetStaticValue (ref READY_TO_SHOW_OFFERS_jfieldId, "READY_TO_SHOW_OFFERS"); }
			set { SetStaticValue (ref READY_TO_SHOW_OFFERS_jfieldId, "READY_TO_SHOW_OFFERS", value); }
		}

		[Register ("SHOWING_OFFERS")]
		public static SPBrandEngageOffersStatus ShowingOffers {
			get { return GetStaticValue (ref SHOWING_OFFERS_jfieldId, "SHOWING_OFFERS"); }
			set { SetStaticValue (ref SHOWING_OFFERS_jfieldId, "SHOWING_OFFERS", value); }
		}

		[Register ("USER_ENGAGED")]
		public static SPBrandEngageOffersStatus UserEngaged {
			get { return GetStaticValue (ref USER_ENGAGED_jfieldId, "USER_ENGAGED"); }
			set { SetStaticValue (ref USER_ENGAGED_jfieldId, "USER_ENGAGED", value); }
		}

		/// <summary>
		/// Resolves the field ID only while the cached value is zero, and stores it back through
		/// the ref so later calls skip the lookup. TransferLocalRef passes the local reference from
		/// GetStaticObjectField to the wrapper instead of leaving it to be freed here.
		/// </summary>
		static SPBrandEngageOffersStatus GetStaticValue (ref IntPtr fieldId, string fieldName)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, StatusSignature);
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return global::Java.Lang.Object.GetObject<SPBrandEngageOffersStatus> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static void SetStaticValue (ref IntPtr fieldId, string fieldName, SPBrandEngageOffersStatus value)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, StatusSignature);
			// Converts the managed value into a new local reference. It is deleted right after
			// SetStaticField, because the Java field holds its own reference to the object.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, fieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
		}

		/// <summary>
		/// Calls FindClass on every access, with the cache field passed by ref.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/SPBrandEngageOffersStatus", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and .NET type this wrapper stands
		/// for, for the base class's use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageOffersStatus); }
		}

		/// <summary>
		/// Wraps an existing Java reference; GetObject uses this constructor when it builds
		/// instances.
		/// </summary>
		internal SPBrandEngageOffersStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;", "")]
		public static SPBrandEngageOffersStatus ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;");
			// The Java string is a local reference created only for this call. It is deleted after
			// valueOf returns and its result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			SPBrandEngageOffersStatus __ret = global::Java.Lang.Object.GetObject<SPBrandEngageOffersStatus> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("values", "()[Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;", "")]
		public static SPBrandEngageOffersStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;");
			// GetArray copies the returned Java array into a managed array of wrappers, and
			// TransferLocalRef lets it release the array reference.
			return (SPBrandEngageOffersStatus[]) JNIEnv.GetArray (
				JNIEnv.CallStaticObjectMethod (class_ref, id_values),
				JniHandleOwnership.TransferLocalRef,
				typeof (SPBrandEngageOffersStatus));
		}
	}
}
