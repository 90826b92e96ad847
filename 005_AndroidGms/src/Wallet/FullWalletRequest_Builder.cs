/*
 * Binds the Java FullWalletRequest.Builder as a class nested in FullWalletRequest, so a request
 * can be assembled from .NET. Callers get a builder from FullWalletRequest.NewBuilder and chain
 * SetCart, SetGoogleTransactionId and SetMerchantTransactionId. Each setter returns the builder
 * that the Java call hands back, and the chain finishes with Build. Method IDs are cached lazily
 * in static fields against the Builder's own Java class.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wallet {
	public sealed partial class FullWalletRequest {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='FullWalletRequest.Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/wallet/FullWalletRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// This field and class_ref belong to Builder and hide the outer class's members of the
			/// same names, so lookups in this class resolve against the nested Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/wallet/FullWalletRequest$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FullWalletRequest.Builder); }
			}

			/// <summary>
			/// Wraps a Java builder reference; the builders returned by NewBuilder and by the
			/// setters are wrapped through GetObject.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_build;
			[Register ("build", "()Lcom/google/android/gms/wallet/FullWalletRequest;", "")]
			public global::Android.Gms.Wallet.FullWalletRequest Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/wallet/FullWalletRequest;");
				// Build returns a FullWalletRequest wrapper that adopts the local reference from
				// the Java build call.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setCart_Lcom_google_android_gms_wallet_Cart_;
			[Register ("setCart", "(Lcom/google/android/gms/wallet/Cart;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;", "")]
			public global::Android.Gms.Wallet.FullWalletRequest.Builder SetCart (global::Android.Gms.Wallet.Cart cart)
			{
				if (id_setCart_Lcom_google_android_gms_wallet_Cart_ == IntPtr.Zero)
					id_setCart_Lcom_google_android_gms_wallet_Cart_ = JNIEnv.GetMethodID (class_ref, "setCart", "(Lcom/google/android/gms/wallet/Cart;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;");
				JValue[] __args = new JValue [1];
				// The Cart wrapper is passed by its existing handle, so no temporary reference is
				// created or deleted here.
				__args [0] = new JValue (cart);
				global::Android.Gms.Wallet.FullWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCart_Lcom_google_android_gms_wallet_Cart_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setGoogleTransactionId_Ljava_lang_String_;
			[Register ("setGoogleTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;", "")]
			public global::Android.Gms.Wallet.FullWalletRequest.Builder SetGoogleTransactionId (string googleTransactionId)
			{
				if (id_setGoogleTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setGoogleTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGoogleTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;");
				// A Java copy of the string is created as a local reference because JNI cannot
				// take a .NET string directly.
				IntPtr native_googleTransactionId = JNIEnv.NewString (googleTransactionId);
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_googleTransactionId);
				// The result is taken before the string reference is freed, so the string stays
				// valid for the whole Java call.
				global::Android.Gms.Wallet.FullWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setGoogleTransactionId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// Releases the temporary string. Without this, each call would leave a local
				// reference behind until the thread returns to Java.
				JNIEnv.DeleteLocalRef (native_googleTransactionId);
				return __ret;
			}

			static IntPtr id_setMerchantTransactionId_Ljava_lang_String_;
			[Register ("setMerchantTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;", "")]
			public global::Android.Gms.Wallet.FullWalletRequest.Builder SetMerchantTransactionId (string merchantTransactionId)
			{
				if (id_setMerchantTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/FullWalletRequest$Builder;");
				// Same steps as SetGoogleTransactionId: create the Java string, make the call,
				// then delete the string.
				IntPtr native_merchantTransactionId = JNIEnv.NewString (merchantTransactionId);
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_merchantTransactionId);
				global::Android.Gms.Wallet.FullWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setMerchantTransactionId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_merchantTransactionId);
				return __ret;
			}

		}
	}
}
