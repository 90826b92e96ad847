/*
 * Wraps a Java FullWallet object so .NET code can read its fields through JNI. Each property or
 * method looks up its Java method ID once and caches it in a static field, then calls that method
 * on Handle, the Java instance this wrapper holds. Object results come back as JNI local
 * references that GetObject, GetString or GetArray take over via TransferLocalRef, while int
 * results need no cleanup. Every lookup goes through class_ref, which finds the Java class on
 * first use and keeps it in java_class_handle. Instances are only created through the internal
 * constructor, from an existing Java reference.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Android.Gms.Wallet {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWallet']"
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/FullWallet", DoNotGenerateAcw=true)]
	public sealed class FullWallet : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Stays zero until the first Creator access resolves the ID of the static CREATOR field;
		/// the getter and the setter share it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[Register ("CREATOR")]
		public static IParcelableCreator Creator {
			get {
				// A zero ID means it has not been resolved yet, so the lookup runs on first use
				// and later calls reuse the cached ID.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value becomes a new local reference that this setter owns. It is deleted
				// right after the write because the static field now holds the object on the Java
				// side.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached class reference. FindClass fills it on the first class_ref read, and it is passed
		/// by ref so later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/FullWallet", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and which .NET type this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FullWallet); }
		}

		/// <summary>
		/// This constructor is the only way to create this wrapper. It adopts an existing Java
		/// reference, and transfer says how the wrapper treats ownership of that handle.
		/// </summary>
		internal FullWallet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getBillingAddress;
		/// <summary>
		/// Obsolete makes the compiler warn every caller. The getter itself calls getBillingAddress
		/// in the same way as the other object getters.
		/// </summary>
		[Obsolete ("deprecated")]
		public Address BillingAddress {
			[Register ("getBillingAddress", "()Lcom/google/android/gms/wallet/Address;", "GetGetBillingAddressHandler")]
			get {
				if (id_getBillingAddress == IntPtr.Zero)
					id_getBillingAddress = JNIEnv.GetMethodID (class_ref, "getBillingAddress", "()Lcom/google/android/gms/wallet/Address;");
				// CallObjectMethod returns a local reference, which GetObject adopts under
				// TransferLocalRef and wraps as an Address.
				return global::Java.Lang.Object.GetObject<Address> (JNIEnv.CallObjectMethod (Handle, id_getBillingAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getBuyerBillingAddress;
		/// <summary>
		/// Returns the identity intents UserAddress type, not the wallet Address type that the
		/// obsolete BillingAddress returns.
		/// </summary>
		public Android.Gms.Identity.Intents.Model.UserAddress BuyerBillingAddress {
			[Register ("getBuyerBillingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;", "GetGetBuyerBillingAddressHandler")]
			get {
				if (id_getBuyerBillingAddress == IntPtr.Zero)
					id_getBuyerBillingAddress = JNIEnv.GetMethodID (class_ref, "getBuyerBillingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;");
				return global::Java.Lang.Object.GetObject<Android.Gms.Identity.Intents.Model.UserAddress> (JNIEnv.CallObjectMethod (Handle, id_getBuyerBillingAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getBuyerShippingAddress;
		public Android.Gms.Identity.Intents.Model.UserAddress BuyerShippingAddress {
			[Register ("getBuyerShippingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;", "GetGetBuyerShippingAddressHandler")]
			get {
				if (id_getBuyerShippingAddress == IntPtr.Zero)
					id_getBuyerShippingAddress = JNIEnv.GetMethodID (class_ref, "getBuyerShippingAddress", "()Lcom/google/android/gms/identity/intents/model/UserAddress;");
				return global::Java.Lang.Object.GetObject<Android.Gms.Identity.Intents.Model.UserAddress> (JNIEnv.CallObjectMethod (Handle, id_getBuyerShippingAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getEmail;
		public string Email {
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string and, under TransferLocalRef,
				// releases the local reference it was given.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getGoogleTransactionId;
		public string GoogleTransactionId {
			[Register ("getGoogleTransactionId", "()Ljava/lang/String;", "GetGetGoogleTransactionIdHandler")]
			get {
				if (id_getGoogleTransactionId == IntPtr.Zero)
					id_getGoogleTransactionId = JNIEnv.GetMethodID (class_ref, "getGoogleTransactionId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGoogleTransactionId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMerchantTransactionId;
		public string MerchantTransactionId {
			[Register ("getMerchantTransactionId", "()Ljava/lang/String;", "GetGetMerchantTransactionIdHandler")]
			get {
				if (id_getMerchantTransactionId == IntPtr.Zero)
					id_getMerchantTransactionId = JNIEnv.GetMethodID (class_ref, "getMerchantTransactionId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMerchantTransactionId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getProxyCard;
		/// <summary>
		/// Follows the same pattern as the address getters, wrapping the result as a ProxyCard.
		/// </summary>
		public ProxyCard ProxyCard {
			[Register ("getProxyCard", "()Lcom/google/android/gms/wallet/ProxyCard;", "GetGetProxyCardHandler")]
			get {
				if (id_getProxyCard == IntPtr.Zero)
					id_getProxyCard = JNIEnv.GetMethodID (class_ref, "getProxyCard", "()Lcom/google/android/gms/wallet/ProxyCard;");
				return global::Java.Lang.Object.GetObject<ProxyCard> (JNIEnv.CallObjectMethod (Handle, id_getProxyCard), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getShippingAddress;
		[Obsolete ("deprecated")]
		public Address ShippingAddress {
			[Register ("getShippingAddress", "()Lcom/google/android/gms/wallet/Address;", "GetGetShippingAddressHandler")]
			get {
				if (id_getShippingAddress == IntPtr.Zero)
					id_getShippingAddress = JNIEnv.GetMethodID (class_ref, "getShippingAddress", "()Lcom/google/android/gms/wallet/Address;");
				return global::Java.Lang.Object.GetObject<Address> (JNIEnv.CallObjectMethod (Handle, id_getShippingAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getVersionCode;
		public int VersionCode {
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				// An int comes back by value, so there is no reference to release.
				return JNIEnv.CallIntMethod (Handle, id_getVersionCode);
			}
		}

		static IntPtr id_describeContents;
		[Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// This is part of IParcelable; the Java object computes the result.
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		static IntPtr id_getInstrumentInfos;
		[Register ("getInstrumentInfos", "()[Lcom/google/android/gms/wallet/InstrumentInfo;", "")]
		public global::Android.Gms.Wallet.InstrumentInfo[] GetInstrumentInfos ()
		{
			if (id_getInstrumentInfos == IntPtr.Zero)
				id_getInstrumentInfos = JNIEnv.GetMethodID (class_ref, "getInstrumentInfos", "()[Lcom/google/android/gms/wallet/InstrumentInfo;");
			// GetArray copies the Java array into a new .NET array with InstrumentInfo elements
			// and takes over the array's local reference. The cast is needed because GetArray
			// returns a general Array.
			return (global::Android.Gms.Wallet.InstrumentInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getInstrumentInfos), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Gms.Wallet.InstrumentInfo));
		}

		static IntPtr id_getPaymentDescriptions;
		[Register ("getPaymentDescriptions", "()[Ljava/lang/String;", "")]
		public string[] GetPaymentDescriptions ()
		{
			if (id_getPaymentDescriptions == IntPtr.Zero)
				id_getPaymentDescriptions = JNIEnv.GetMethodID (class_ref, "getPaymentDescriptions", "()[Ljava/lang/String;");
			// Same conversion, with string as the element type, so each Java string becomes a .NET
			// string.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPaymentDescriptions), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel @out, global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The argument order matches the (Parcel, int) signature: the parcel comes first, then
			// the flags.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (@out);
			// The enum is cast to int because the Java method takes a plain int flags value.
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}

	}
}
