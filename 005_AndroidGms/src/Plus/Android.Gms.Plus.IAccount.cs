/*
 * Binds a Java interface whose three calls each take an API client: one returns nothing, one
 * returns a string and one returns a PendingResult. Each Register attribute ties a member to its
 * Java name and JNI signature, and names the invoker type that forwards managed calls to Java.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus {
	[Register ("com/google/android/gms/plus/Account", "", "Android.Gms.Plus.IAccountInvoker")]
	public interface IAccount : IJavaObject {

		/// <summary>
		/// The JNI signature ends in V, so the Java method returns nothing and there is no result
		/// to wait on.
		/// </summary>
		[Register ("clearDefaultAccount", "(Lcom/google/android/gms/common/api/GoogleApiClient;)V", "GetClearDefaultAccount_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Plus.IAccountInvoker, GooglePlayServicesLib")]
		void ClearDefaultAccount (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient);

		[Register ("getAccountName", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;", "GetGetAccountName_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Plus.IAccountInvoker, GooglePlayServicesLib")]
		string GetAccountName (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient);

		/// <summary>
		/// This is the only member here that returns a PendingResult, so its outcome arrives later,
		/// not when the call returns.
		/// </summary>
		[Register ("revokeAccessAndDisconnect", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetRevokeAccessAndDisconnect_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Plus.IAccountInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult RevokeAccessAndDisconnect (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient);

	}
}
