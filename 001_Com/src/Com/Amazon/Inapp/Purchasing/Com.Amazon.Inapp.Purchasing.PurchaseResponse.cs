/*
 * Gives C# access to a Java purchase response and its nested Java enum of purchase outcomes over
 * JNI. The four status properties read static fields of the enum class. Receipt, RequestId, UserId
 * and GetPurchaseRequestStatus call getters on the wrapped Java instance. Every JNI field and
 * method ID is looked up on first use and kept in a static IntPtr. Each returned local reference
 * is handed to a wrapper or string conversion that releases it. Objects of either class are built
 * only by the runtime from existing Java references, through their internal constructors.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Graphics;

namespace Com.Amazon.Inapp.Purchasing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='PurchaseResponse']"
	[global::Android.Runtime.Register ("com/amazon/inapp/purchasing/PurchaseResponse", DoNotGenerateAcw=true)]
	public sealed partial class PurchaseResponse : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='PurchaseResponse.PurchaseRequestStatus']"
		[global::Android.Runtime.Register ("com/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus", DoNotGenerateAcw=true)]
		public sealed partial class PurchaseRequestStatus : global::Java.Lang.Enum {

			/// <summary>
			/// Stays zero until the first get or set of AlreadyEntitled, which resolves the ID from
			/// the field name and type signature. Both accessors share this one cache.
			/// </summary>
			static IntPtr ALREADY_ENTITLED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='PurchaseResponse.PurchaseRequestStatus']/field[@name='ALREADY_ENTITLED']"
			[Register ("ALREADY_ENTITLED")]
			public static global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus AlreadyEntitled {
				get {
					if (ALREADY_ENTITLED_jfieldId == IntPtr.Zero)
						ALREADY_ENTITLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALREADY_ENTITLED", "Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
					// The field value is read anew on every access, because only the ID is
					// remembered between calls.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALREADY_ENTITLED_jfieldId);
					// GetObject takes the local reference from GetStaticObjectField through
					// TransferLocalRef and releases it once the wrapper is found or made.
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ALREADY_ENTITLED_jfieldId == IntPtr.Zero)
						ALREADY_ENTITLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALREADY_ENTITLED", "Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
					// The setter writes the Java static field itself. The temporary local
					// reference built from value is deleted after the write, so repeated sets
					// don't accumulate references.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ALREADY_ENTITLED_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// FAILED here is a field of PurchaseRequestStatus, so it keeps its own ID cache,
			/// distinct from FAILED_jfieldId in ItemDataRequestStatus.
			/// </summary>
			static IntPtr FAILED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='PurchaseResponse.PurchaseRequestStatus']/field[@name='FAILED']"
			[Register ("FAILED")]
			public static global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus Failed {
				get {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FAILED_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Cache for the INVALID_SKU field ID, filled by whichever of the two accessors runs
			/// first.
			/// </summary>
			static IntPtr INVALID_SKU_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='PurchaseResponse.PurchaseRequestStatus']/field[@name='INVALID_SKU']"
			[Register ("INVALID_SKU")]
			public static global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus InvalidSku {
				get {
					if (INVALID_SKU_jfieldId == IntPtr.Zero)
						INVALID_SKU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_SKU", "Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_SKU_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (INVALID_SKU_jfieldId == IntPtr.Zero)
						INVALID_SKU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_SKU", "Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, INVALID_SKU_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Cache for SUCCESSFUL. Its lookup goes through this enum's class_ref, so it names a
			/// different Java field than the SUCCESSFUL of ItemDataRequestStatus.
			/// </summary>
			static IntPtr SUCCESSFUL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='PurchaseResponse.PurchaseRequestStatus']/field[@name='SUCCESSFUL']"
			[Register ("SUCCESSFUL")]
			public static global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus Successful {
				get {
					if (SUCCESSFUL_jfieldId == IntPtr.Zero)
						SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFUL", "Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESSFUL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SUCCESSFUL_jfieldId == IntPtr.Zero)
						SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFUL", "Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SUCCESSFUL_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// FindClass stores the resolved handle through the ref argument. Every field ID,
			/// method ID and static access in this enum goes through class_ref, so the Java class
			/// must be loadable when any of them is first used.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports this enum's Java class and .NET type to the Java.Lang.Object base for its
			/// type checks.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PurchaseRequestStatus); }
			}

			/// <summary>
			/// Called by the runtime when it wraps a Java PurchaseRequestStatus, such as the
			/// results of GetObject in the accessors and in GetPurchaseRequestStatus.
			/// </summary>
			internal PurchaseRequestStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;", "")]
			public static global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
				// The name is marshalled to a Java string first. Its local reference is released
				// only after CallStaticObjectMethod returns and the result is wrapped. For
				// instance, ValueOf("INVALID_SKU") returns the InvalidSku constant, while an
				// unmatched name makes Java's valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;", "")]
			public static global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
				// Wraps the Java array from values() into a .NET array of PurchaseRequestStatus,
				// with one element per Java constant in Java's order. TransferLocalRef releases
				// the array reference.
				return (global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus));
			}
		
		}

		/// <summary>
		/// Reference for the outer PurchaseResponse class, kept apart from the enum's handle above.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/inapp/purchasing/PurchaseResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PurchaseResponse); }
		}

		/// <summary>
		/// Internal, so instances come only from the runtime, each wrapping a Java PurchaseResponse
		/// it already holds.
		/// </summary>
		internal PurchaseResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getReceipt;
		public global::Com.Amazon.Inapp.Purchasing.Receipt Receipt {
			[Register ("getReceipt", "()Lcom/amazon/inapp/purchasing/Receipt;", "GetGetReceiptHandler")]
			get {
				if (id_getReceipt == IntPtr.Zero)
					id_getReceipt = JNIEnv.GetMethodID (class_ref, "getReceipt", "()Lcom/amazon/inapp/purchasing/Receipt;");
				// The Java Receipt returned by getReceipt is wrapped as a Receipt, and the wrapper
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.Receipt> (JNIEnv.CallObjectMethod  (Handle, id_getReceipt), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRequestId;
		public string RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler")]
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				// Calls getRequestId on this instance's Handle, then GetString converts the Java
				// string and releases its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getUserId;
		public string UserId {
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				// Follows the same path as RequestId, with its own cached method ID for getUserId.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPurchaseRequestStatus;
		[Register ("getPurchaseRequestStatus", "()Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;", "")]
		public Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus GetPurchaseRequestStatus ()
		{
			if (id_getPurchaseRequestStatus == IntPtr.Zero)
				id_getPurchaseRequestStatus = JNIEnv.GetMethodID (class_ref, "getPurchaseRequestStatus", "()Lcom/amazon/inapp/purchasing/PurchaseResponse$PurchaseRequestStatus;");
			// Wraps the enum constant returned by the Java getter. The static constants of
			// PurchaseRequestStatus are what callers check it against.
			return global::Java.Lang.Object.GetObject<Com.Amazon.Inapp.Purchasing.PurchaseResponse.PurchaseRequestStatus> (JNIEnv.CallObjectMethod  (Handle, id_getPurchaseRequestStatus), JniHandleOwnership.TransferLocalRef);
		}

	}
}
