/*
 * Binds a Java interface for reading people data through an API client. One call returns a person
 * object directly, and every other call returns a PendingResult whose value comes later. Because
 * the Java methods are overloaded, the managed Load and LoadVisible overloads are matched to Java
 * only by the JNI signatures in their Register attributes. The invoker type named there forwards
 * each managed call.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus {
	[Register ("com/google/android/gms/plus/People", "", "Android.Gms.Plus.IPeopleInvoker")]
	public interface IPeople : IJavaObject {

		/// <summary>
		/// This is the only member whose JNI signature returns a model object instead of a
		/// PendingResult, so the value is available when the call returns.
		/// </summary>
		[Register ("getCurrentPerson", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/plus/model/people/Person;", "GetGetCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Plus.IPeopleInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Plus.Model.People.IPerson GetCurrentPerson (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient);

		/// <summary>
		/// params lets callers list ids inline, and the signature shows they reach Java as one
		/// String array. In C#, a call with no ids gives an empty array, not null.
		/// </summary>
		[Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;[Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_Handler:Android.Gms.Plus.IPeopleInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, params string[] personIds);

		/// <summary>
		/// This overload targets java.util.Collection, so the managed collection is converted for
		/// the call. It differs from the array overload only by that parameter type.
		/// </summary>
		[Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/util/Collection;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_Handler:Android.Gms.Plus.IPeopleInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, global::System.Collections.Generic.ICollection<string> personIds);

		[Register ("loadConnected", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Plus.IPeopleInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadConnected (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient);

		[Register ("loadVisible", "(Lcom/google/android/gms/common/api/GoogleApiClient;ILjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_Handler:Android.Gms.Plus.IPeopleInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadVisible (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, int orderBy, string pageToken);

		[Register ("loadVisible", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Plus.IPeopleInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadVisible (global::Android.Gms.Common.Apis.IGoogleApiClient googleApiClient, string pageToken);

	}
}
