namespace Android.Gms.Wallet {
	/// <summary>
	/// <para>The main entry point for the payments API.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wallet/Payments
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/Payments", "", "Android.Gms.Wallet.IPaymentsInvoker")]
	public partial interface IPayments : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <java-name>
		/// changeMaskedWallet
		/// </java-name>
		[global::Android.Runtime.Register ("changeMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;I)V", "GetChangeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_IHandler:Android.Gms.Wallet.IPaymentsInvoker, GooglePlayServicesLib")]
		void ChangeMaskedWallet (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, string googleTransactionId, string merchantTransactionId, int requestCode);

		/// <java-name>
		/// checkForPreAuthorization
		/// </java-name>
		[global::Android.Runtime.Register ("checkForPreAuthorization", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V", "GetCheckForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_IHandler:Android.Gms.Wallet.IPaymentsInvoker, GooglePlayServicesLib")]
		void CheckForPreAuthorization (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, int requestCode);

		/// <java-name>
		/// loadFullWallet
		/// </java-name>
		[global::Android.Runtime.Register ("loadFullWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/FullWalletRequest;I)V", "GetLoadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_IHandler:Android.Gms.Wallet.IPaymentsInvoker, GooglePlayServicesLib")]
		void LoadFullWallet (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, global::Android.Gms.Wallet.FullWalletRequest request, int requestCode);

		/// <java-name>
		/// loadMaskedWallet
		/// </java-name>
		[global::Android.Runtime.Register ("loadMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/MaskedWalletRequest;I)V", "GetLoadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_IHandler:Android.Gms.Wallet.IPaymentsInvoker, GooglePlayServicesLib")]
		void LoadMaskedWallet (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, global::Android.Gms.Wallet.MaskedWalletRequest request, int requestCode);

		/// <java-name>
		/// notifyTransactionStatus
		/// </java-name>
		[global::Android.Runtime.Register ("notifyTransactionStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest;)V", "GetNotifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_Handler:Android.Gms.Wallet.IPaymentsInvoker, GooglePlayServicesLib")]
		void NotifyTransactionStatus (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, global::Android.Gms.Wallet.NotifyTransactionStatusRequest request);

	}

}
