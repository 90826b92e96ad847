/*
 * Wraps the Java FullWalletRequest so .NET code can read the cart and transaction IDs a request
 * carries and can write the request to a Parcel. It follows the same JNI pattern as the other
 * wallet wrappers: static fields cache the class and each method ID on first use, and object
 * results are adopted via TransferLocalRef. There is no public constructor here. NewBuilder
 * returns a Builder, and that Builder's Build call yields an instance.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Android.Gms.Wallet {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/FullWalletRequest", DoNotGenerateAcw=true)]
	public sealed partial class FullWalletRequest : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// The Creator getter and setter share this field; it stays zero until first use.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[Register ("CREATOR")]
		public static IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// This local reference is owned by the setter and is released once SetStaticField
				// has stored the value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class it finds in java_class_handle, so the lookup by name
				// only runs while that field is still zero.
				return JNIEnv.FindClass ("com/google/android/gms/wallet/FullWalletRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FullWalletRequest); }
		}

		/// <summary>
		/// Used to wrap an existing Java FullWalletRequest, for example the one that Builder.Build
		/// returns.
		/// </summary>
		internal FullWalletRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCart;
		public Cart Cart {
			[Register ("getCart", "()Lcom/google/android/gms/wallet/Cart;", "GetGetCartHandler")]
			get {
				if (id_getCart == IntPtr.Zero)
					id_getCart = JNIEnv.GetMethodID (class_ref, "getCart", "()Lcom/google/android/gms/wallet/Cart;");
				// GetObject takes the local reference returned by getCart and returns a Cart
				// wrapper for it.
				return global::Java.Lang.Object.GetObject<Cart> (JNIEnv.CallObjectMethod (Handle, id_getCart), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getGoogleTransactionId;
		public string GoogleTransactionId {
			[Register ("getGoogleTransactionId", "()Ljava/lang/String;", "GetGetGoogleTransactionIdHandler")]
			get {
				if (id_getGoogleTransactionId == IntPtr.Zero)
					id_getGoogleTransactionId = JNIEnv.GetMethodID (class_ref, "getGoogleTransactionId", "()Ljava/lang/String;");
				// GetString converts the returned Java string and releases its reference.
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

		static IntPtr id_getVersionCode;
		public int VersionCode {
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				// The result is a plain int, so there is nothing to release.
				return JNIEnv.CallIntMethod (Handle, id_getVersionCode);
			}
		}

		static IntPtr id_describeContents;
		[Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		static IntPtr id_newBuilder;
		[Register ("newBuilder", "()Lcom/google/android/gms/wallet/FullWalletRequest$Builder;", "")]
		public static global::Android.Gms.Wallet.FullWalletRequest.Builder NewBuilder ()
		{
			// This is a static method. The ID comes from GetStaticMethodID and the call goes to
			// class_ref rather than to an instance Handle, so no FullWalletRequest is needed
			// first.
			if (id_newBuilder == IntPtr.Zero)
				id_newBuilder = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "()Lcom/google/android/gms/wallet/FullWalletRequest$Builder;");
			// The Builder type here is the nested wrapper declared in the other partial part of
			// this class.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The arguments follow the (Parcel, int) signature, with the flags enum cast to its
			// int value.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (dest);
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}

	}
}
