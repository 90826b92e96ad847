/*
 * Declares app indexing calls that mark the start and end of a user viewing content in an
 * activity. Each call takes a GoogleApiClient and the Activity and returns an IPendingResult
 * rather than a plain value. Each comes in two overloads, one identifying the content by an Intent
 * and one by a Uri. Both View overloads also take a title, a web Uri and a list of
 * AppIndexApiAppIndexingLink entries.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.AppIndexing
{
	/// <summary>
	/// All four members map to just two Java method names, view and viewEnd, and the JNI signatures
	/// alone keep the overloads apart.
	/// </summary>
	[Register ("com/google/android/gms/appindexing/AppIndexApi", "", "Android.Gms.AppIndexing.IAppIndexApiInvoker")]
	public interface IAppIndexApi : IJavaObject, IDisposable
	{
		/// <summary>
		/// Intent form: viewIntent describes the viewed content, and the trailing IList maps to a
		/// java.util.List.
		/// </summary>
		[Register ("view", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Landroid/content/Intent;Ljava/lang/String;Landroid/net/Uri;Ljava/util/List;)Lcom/google/android/gms/common/api/PendingResult;", "GetView_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_Handler:Android.Gms.AppIndexing.IAppIndexApiInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult View (Android.Gms.Common.Apis.IGoogleApiClient apiClient,
			Android.App.Activity activity, Android.Content.Intent viewIntent,
			string title, Android.Net.Uri webUrl,
			IList<AppIndexApiAppIndexingLink> outLinks);

		/// <summary>
		/// Differs from the Intent overload only in its third parameter, a Uri. The C# compiler
		/// picks between the two by the static type of that argument.
		/// </summary>
		[Register ("view", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Landroid/net/Uri;Ljava/lang/String;Landroid/net/Uri;Ljava/util/List;)Lcom/google/android/gms/common/api/PendingResult;", "GetView_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_Handler:Android.Gms.AppIndexing.IAppIndexApiInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult View (Android.Gms.Common.Apis.IGoogleApiClient apiClient,
			Android.App.Activity activity, Android.Net.Uri appIndexingUrl,
			string title, Android.Net.Uri webUrl,
			IList<AppIndexApiAppIndexingLink> outLinks);


		/// <summary>
		/// Counterpart of the Intent View overload. It takes only the client, the activity and the
		/// Intent, with no title, web Uri or links.
		/// </summary>
		[Register ("viewEnd", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Landroid/content/Intent;)Lcom/google/android/gms/common/api/PendingResult;", "GetViewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Handler:Android.Gms.AppIndexing.IAppIndexApiInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult ViewEnd (Android.Gms.Common.Apis.IGoogleApiClient apiClient,
			Android.App.Activity activity, Android.Content.Intent viewIntent);

		/// <summary>
		/// Uri counterpart of the ViewEnd above, again told apart only by the third parameter's
		/// type. It also returns an IPendingResult.
		/// </summary>
		[Register ("viewEnd", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;", "GetViewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Handler:Android.Gms.AppIndexing.IAppIndexApiInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult ViewEnd (Android.Gms.Common.Apis.IGoogleApiClient apiClient,
			Android.App.Activity activity, Android.Net.Uri appIndexingUrl);
	}
}
