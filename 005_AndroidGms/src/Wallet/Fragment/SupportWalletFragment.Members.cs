/*
 * Binds the Java SupportWalletFragment class for managed code. Each member looks up a JNI method
 * ID on first use and caches it in a static field. It then invokes the Java method on this
 * object's Handle, or on the class for the static NewInstance. The Java class reference is looked
 * up once and shared by every lookup through class_ref. The listener interface at the end is
 * registered to an invoker type, whose handler connector turns Java onStateChanged calls into
 * managed ones.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Wallet.Fragment
{
	[Register ("com/google/android/gms/wallet/fragment/SupportWalletFragment", DoNotGenerateAcw=true)]
	public sealed partial class SupportWalletFragment : global::Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Cache filled by JNIEnv.FindClass through its ref parameter, so the class lookup is done
		/// once and class_ref reuses the stored handle afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/SupportWalletFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base binding which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SupportWalletFragment); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		internal SupportWalletFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public SupportWalletFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// When the runtime type is another managed type, the Java object is created from that
			// type's registered Java class through the no-argument signature instead of from
			// class_ref and id_ctor.
			if (GetType () != typeof (SupportWalletFragment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// A method ID of zero means it has not been looked up yet; every member below uses the
			// same lazy lookup before its JNI call.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the wrapper take ownership of the local reference returned by
			// StartCreateInstance, and FinishCreateInstance then runs the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getState;
		public int State {
			[Register ("getState", "()I", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getState);
			}
		}

		static IntPtr id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_;
		[Register ("initialize", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentInitParams;)V", "")]
		public void Initialize (global::Android.Gms.Wallet.Fragment.WalletFragmentInitParams initParams)
		{
			if (id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_ == IntPtr.Zero)
				id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentInitParams;)V");
			// initParams is wrapped in a JValue so its Java reference is passed as the single
			// object argument.
			JNIEnv.CallVoidMethod (Handle, id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_, new JValue (initParams));
		}

		static IntPtr id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_;
		[Register ("newInstance", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions;)Lcom/google/android/gms/wallet/fragment/SupportWalletFragment;", "")]
		public static global::Android.Gms.Wallet.Fragment.SupportWalletFragment NewInstance (global::Android.Gms.Wallet.Fragment.WalletFragmentOptions options)
		{
			if (id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_ == IntPtr.Zero)
				id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions;)Lcom/google/android/gms/wallet/fragment/SupportWalletFragment;");
			// newInstance is a static Java method, so it is called on class_ref rather than on a
			// Handle. TransferLocalRef hands the returned local reference to the wrapper that
			// GetObject produces.
			global::Android.Gms.Wallet.Fragment.SupportWalletFragment __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.SupportWalletFragment> (JNIEnv.CallStaticObjectMethod (class_ref, id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_, new JValue (options)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_setEnabled_Z;
		[Register ("setEnabled", "(Z)V", "")]
		public void SetEnabled (bool enabled)
		{
			if (id_setEnabled_Z == IntPtr.Zero)
				id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_setEnabled_Z, new JValue (enabled));
		}

		/// <summary>
		/// Method ID used by SetOnStateChangedListener, which the StateChanged event accessors call
		/// both to register a listener and to clear it.
		/// </summary>
		static IntPtr id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_OnStateChangedListener_;

		static IntPtr id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_;
		[Register ("updateMaskedWallet", "(Lcom/google/android/gms/wallet/MaskedWallet;)V", "")]
		public void UpdateMaskedWallet (global::Android.Gms.Wallet.MaskedWallet maskedWallet)
		{
			if (id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_ == IntPtr.Zero)
				id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_ = JNIEnv.GetMethodID (class_ref, "updateMaskedWallet", "(Lcom/google/android/gms/wallet/MaskedWallet;)V");
			JNIEnv.CallVoidMethod (Handle, id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_, new JValue (maskedWallet));
		}

		static IntPtr id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_;
		[Register ("updateMaskedWalletRequest", "(Lcom/google/android/gms/wallet/MaskedWalletRequest;)V", "")]
		public void UpdateMaskedWalletRequest (global::Android.Gms.Wallet.MaskedWalletRequest request)
		{
			if (id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_ == IntPtr.Zero)
				id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_ = JNIEnv.GetMethodID (class_ref, "updateMaskedWalletRequest", "(Lcom/google/android/gms/wallet/MaskedWalletRequest;)V");
			JNIEnv.CallVoidMethod (Handle, id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_, new JValue (request));
		}

		/// <summary>
		/// The third Register argument names IOnStateChangedListenerInvoker as the type used to
		/// wrap Java objects that implement this interface.
		/// </summary>
		[Register ("com/google/android/gms/wallet/fragment/SupportWalletFragment$OnStateChangedListener", "", "Android.Gms.Wallet.Fragment.SupportWalletFragment/IOnStateChangedListenerInvoker")]
		public interface IOnStateChangedListener : IJavaObject {
			/// <summary>
			/// The connector string names the static handler method on
			/// IOnStateChangedListenerInvoker that supplies the native callback delegate for
			/// onStateChanged.
			/// </summary>
			[Register ("onStateChanged", "(Lcom/google/android/gms/wallet/fragment/SupportWalletFragment;IILandroid/os/Bundle;)V", "GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_SupportWalletFragment_IILandroid_os_Bundle_Handler:Android.Gms.Wallet.Fragment.SupportWalletFragment/IOnStateChangedListenerInvoker, GooglePlayServicesLib")]
			void OnStateChanged (global::Android.Gms.Wallet.Fragment.SupportWalletFragment fragment, int oldState, int newState, global::Android.OS.Bundle extras);
		}
	}
}
