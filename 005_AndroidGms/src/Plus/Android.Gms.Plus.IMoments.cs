/*
 * Binds a Java interface whose calls each take an API client and hand back a PendingResult instead
 * of a direct value. A managed call goes through the invoker type named in the Register attribute,
 * which matches each member to its Java method by name and JNI signature. The two Load overloads
 * share the Java name load and are told apart only by those signatures.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus {
	[Register ("com/google/android/gms/plus/Moments", "", "Android.Gms.Plus.IMomentsInvoker")]
	public interface IMoments : IJavaObject {

		[Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Plus.IMomentsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient);

		[Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;ILjava/lang/String;Landroid/net/Uri;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_Landroid_net_Uri_Ljava_lang_String_Ljava_lang_String_Handler:Android.Gms.Plus.IMomentsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, int maxResults, string pageToken, global::Android.Net.Uri targetUrl, string type, string userId);

		[Register ("remove", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetRemove_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Plus.IMomentsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult Remove (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, string momentId);

		[Register ("write", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/plus/model/moments/Moment;)Lcom/google/android/gms/common/api/PendingResult;", "GetWrite_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_plus_model_moments_Moment_Handler:Android.Gms.Plus.IMomentsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult Write (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, global::Android.Gms.Plus.Model.Moments.IMoment moment);

	}
}
