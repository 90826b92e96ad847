/*
 * Exposes a Java item-data response object and its nested Java enum of request outcomes to C#
 * through JNI. Each member looks up a JNI field or method ID the first time it runs and caches it
 * in a static IntPtr. It then reads the Java value and wraps it as a .NET object, string or
 * collection. The status constants read static fields of the enum class. ItemData, RequestId,
 * UnavailableSkus and GetItemDataRequestStatus call instance getters on the wrapped Java object
 * through Handle. Instances come only from Java references the runtime already holds, since the
 * only constructor is internal and takes an existing handle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Graphics;

namespace Com.Amazon.Inapp.Purchasing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='ItemDataResponse']"
	[global::Android.Runtime.Register ("com/amazon/inapp/purchasing/ItemDataResponse", DoNotGenerateAcw=true)]
	public sealed partial class ItemDataResponse : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='ItemDataResponse.ItemDataRequestStatus']"
		[global::Android.Runtime.Register ("com/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus", DoNotGenerateAcw=true)]
		public sealed partial class ItemDataRequestStatus : global::Java.Lang.Enum {

			/// <summary>
			/// Cached JNI field ID for the FAILED constant. IntPtr.Zero means it has not been
			/// looked up yet, so whichever accessor of Failed runs first fills it, and later
			/// accesses skip the lookup.
			/// </summary>
			static IntPtr FAILED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='ItemDataResponse.ItemDataRequestStatus']/field[@name='FAILED']"
			[Register ("FAILED")]
			public static global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus Failed {
				// Only the field ID is cached, not the value, so each read fetches the static
				// field again and wraps whatever the Java field holds at that moment.
				get {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId);
					// TransferLocalRef hands the local reference to GetObject, which releases it
					// after finding or creating the wrapper, so no DeleteLocalRef call follows
					// here.
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;");
					// The value becomes a temporary local reference that SetStaticField needs only
					// during the write. It is deleted right after so that repeated sets don't pile
					// up local references.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FAILED_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same lazy caching as FAILED_jfieldId, here for the SUCCESSFUL constant. Both the
			/// getter and the setter share this one cache.
			/// </summary>
			static IntPtr SUCCESSFUL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='ItemDataResponse.ItemDataRequestStatus']/field[@name='SUCCESSFUL']"
			[Register ("SUCCESSFUL")]
			public static global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus Successful {
				get {
					if (SUCCESSFUL_jfieldId == IntPtr.Zero)
						SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFUL", "Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESSFUL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SUCCESSFUL_jfieldId == IntPtr.Zero)
						SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFUL", "Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SUCCESSFUL_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Lazy field ID for SUCCESSFUL_WITH_UNAVAILABLE_SKUS. The type signature passed to
			/// GetStaticFieldID must match the Java field's declared type exactly, or the lookup
			/// fails.
			/// </summary>
			static IntPtr SUCCESSFUL_WITH_UNAVAILABLE_SKUS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='ItemDataResponse.ItemDataRequestStatus']/field[@name='SUCCESSFUL_WITH_UNAVAILABLE_SKUS']"
			[Register ("SUCCESSFUL_WITH_UNAVAILABLE_SKUS")]
			public static global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus SuccessfulWithUnavailableSkus {
				get {
					if (SUCCESSFUL_WITH_UNAVAILABLE_SKUS_jfieldId == IntPtr.Zero)
						SUCCESSFUL_WITH_UNAVAILABLE_SKUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFUL_WITH_UNAVAILABLE_SKUS", "Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESSFUL_WITH_UNAVAILABLE_SKUS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SUCCESSFUL_WITH_UNAVAILABLE_SKUS_jfieldId == IntPtr.Zero)
						SUCCESSFUL_WITH_UNAVAILABLE_SKUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFUL_WITH_UNAVAILABLE_SKUS", "Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SUCCESSFUL_WITH_UNAVAILABLE_SKUS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Holds the enum's Java class reference. class_ref passes this field by ref to
			/// FindClass, so the class is resolved on first use and the stored handle is reused
			/// afterward.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and .NET type this wrapper
			/// binds to the Java.Lang.Object base, which uses them in its own type checks.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ItemDataRequestStatus); }
			}

			/// <summary>
			/// Called when the runtime wraps an existing Java enum object, for example from
			/// GetObject in the accessors above. transfer states whether this wrapper takes over
			/// the passed reference.
			/// </summary>
			internal ItemDataRequestStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;", "")]
			public static global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;");
				// p0 is marshalled to a Java string, and its local reference is deleted only after
				// the call returns and the result is wrapped. For example, ValueOf("SUCCESSFUL")
				// gives the Successful constant, while a name that matches no constant makes
				// Java's enum valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;", "")]
			public static global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;");
				// GetArray wraps every element of the Java array from values() as an
				// ItemDataRequestStatus, in Java's declaration order. TransferLocalRef releases
				// the array reference.
				return (global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus));
			}
		
		}

		/// <summary>
		/// Reference for the outer ItemDataResponse class. It is cached separately from the nested
		/// enum's java_class_handle because the two are different Java classes.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/inapp/purchasing/ItemDataResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ItemDataResponse); }
		}

		/// <summary>
		/// Internal, so only the runtime builds instances, each around a Java ItemDataResponse it
		/// already holds.
		/// </summary>
		internal ItemDataResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The instance getters below call through Handle, the wrapped Java object, using method
		/// IDs looked up once on class_ref.
		/// </summary>
		static IntPtr id_getItemData;
		public IDictionary<string, global::Com.Amazon.Inapp.Purchasing.Item> ItemData {
			[Register ("getItemData", "()Ljava/util/Map;", "GetGetItemDataHandler")]
			get {
				if (id_getItemData == IntPtr.Zero)
					id_getItemData = JNIEnv.GetMethodID (class_ref, "getItemData", "()Ljava/util/Map;");
				// JavaDictionary wraps the returned Java Map as a string-keyed dictionary of Item
				// values and takes ownership of the local reference.
				return global::Android.Runtime.JavaDictionary<string,global::Com.Amazon.Inapp.Purchasing.Item>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getItemData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRequestId;
		public string RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler")]
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a .NET string and releases the
				// local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getUnavailableSkus;
		public ICollection<string> UnavailableSkus {
			[Register ("getUnavailableSkus", "()Ljava/util/Set;", "GetGetUnavailableSkusHandler")]
			get {
				if (id_getUnavailableSkus == IntPtr.Zero)
					id_getUnavailableSkus = JNIEnv.GetMethodID (class_ref, "getUnavailableSkus", "()Ljava/util/Set;");
				// The Java Set returned by getUnavailableSkus is exposed as an ICollection<string>
				// through JavaSet, which takes the local reference.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUnavailableSkus), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getItemDataRequestStatus;
		[Register ("getItemDataRequestStatus", "()Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;", "")]
		public Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus GetItemDataRequestStatus ()
		{
			if (id_getItemDataRequestStatus == IntPtr.Zero)
				id_getItemDataRequestStatus = JNIEnv.GetMethodID (class_ref, "getItemDataRequestStatus", "()Lcom/amazon/inapp/purchasing/ItemDataResponse$ItemDataRequestStatus;");
			// Returns the wrapper for whichever enum constant the Java object reports. A caller
			// tells the outcome apart by checking it against the static constants of
			// ItemDataRequestStatus.
			return global::Java.Lang.Object.GetObject<Com.Amazon.Inapp.Purchasing.ItemDataResponse.ItemDataRequestStatus> (JNIEnv.CallObjectMethod  (Handle, id_getItemDataRequestStatus), JniHandleOwnership.TransferLocalRef);
		}

	}
}
