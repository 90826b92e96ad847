/*
 * Exposes a Java enum's constants and its static valueOf and values methods to managed code
 * through JNI. Every accessor gets the Java class through class_ref, looks up a field or method ID
 * once and caches it in a static field, then calls into Java and wraps the returned local
 * reference as a managed object. The five constant properties follow one pattern and differ only
 * in the field name they read.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Dalvanex.Publisher.Mbe {
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/SPBrandEngageOffersStatus", DoNotGenerateAcw=true)]
	public sealed partial class SPBrandEngageOffersStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Stays zero until the first read of MustQueryServerForOffers; the looked-up field ID is
		/// then reused, so the JNI lookup happens only once.
		/// </summary>
		static IntPtr MUST_QUERY_SERVER_FOR_OFFERS_jfieldId;

		[Register ("MUST_QUERY_SERVER_FOR_OFFERS")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus MustQueryServerForOffers {
			get {
				if (MUST_QUERY_SERVER_FOR_OFFERS_jfieldId == IntPtr.Zero)
					MUST_QUERY_SERVER_FOR_OFFERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MUST_QUERY_SERVER_FOR_OFFERS", "Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MUST_QUERY_SERVER_FOR_OFFERS_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which is why no
				// DeleteLocalRef follows this read.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUERYING_SERVER_FOR_OFFERS_jfieldId;

		[Register ("QUERYING_SERVER_FOR_OFFERS")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus QueryingServerForOffers {
			get {
				if (QUERYING_SERVER_FOR_OFFERS_jfieldId == IntPtr.Zero)
					QUERYING_SERVER_FOR_OFFERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUERYING_SERVER_FOR_OFFERS", "Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUERYING_SERVER_FOR_OFFERS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr READY_TO_SHOW_OFFERS_jfieldId;

		[Register ("READY_TO_SHOW_OFFERS")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus ReadyToShowOffers {
			get {
				if (READY_TO_SHOW_OFFERS_jfieldId == IntPtr.Zero)
					READY_TO_SHOW_OFFERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READY_TO_SHOW_OFFERS", "Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READY_TO_SHOW_OFFERS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SHOWING_OFFERS_jfieldId;

		[Register ("SHOWING_OFFERS")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus ShowingOffers {
			get {
				if (SHOWING_OFFERS_jfieldId == IntPtr.Zero)
					SHOWING_OFFERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOWING_OFFERS", "Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHOWING_OFFERS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy lookup as the other constants; the name and type descriptor must match the
		/// Java field exactly or GetStaticFieldID fails.
		/// </summary>
		static IntPtr USER_ENGAGED_jfieldId;

		[Register ("USER_ENGAGED")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus UserEngaged {
			get {
				if (USER_ENGAGED_jfieldId == IntPtr.Zero)
					USER_ENGAGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_ENGAGED", "Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_ENGAGED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first use of class_ref and passed by ref afterwards,
		/// so the class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/SPBrandEngageOffersStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageOffersStatus); }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer says whether this object takes
		/// over that reference.
		/// </summary>
		internal SPBrandEngageOffersStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;");
			// The Java string is a local reference created here, so it is deleted in the finally
			// block even if the Java call throws. For a name matching no constant, Java's enum
			// valueOf throws IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack-allocated JValue slot carries the single string argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/mbe/SPBrandEngageOffersStatus;");
			// Java's values() returns a new array; GetArray turns it into a managed array of
			// wrappers and takes over the local reference to that array.
			return (global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageOffersStatus));
		}
	}
}
#pragma warning restore 1591
