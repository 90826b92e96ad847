/*
 * Binds the Java DataApi of the wearable data layer to C#, with a Register attribute per member
 * naming the Java method, its JNI signature and a handler on IDataApiInvoker in
 * GooglePlayServicesLib. Every method takes an IGoogleApiClient first and returns a non-generic
 * IPendingResult, so the outcome arrives later and the caller must cast it. Listeners are added
 * and removed in pairs. Two Java names, getDataItems and getFdForAsset, are overloaded by
 * parameter type.
 */
namespace Android.Gms.Wearable {
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataApi", "", "Android.Gms.Wearable.IDataApiInvoker")]
	public partial interface IDataApi : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// Registers an IDataApiDataListener, whose OnDataChanged receives a DataEventBuffer. The
		/// signature returns a PendingResult, so the registration itself completes asynchronously.
		/// RemoveListener, with the same client and listener types, undoes it.
		/// </summary>
		[global::Android.Runtime.Register ("addListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/DataApi$DataListener;)Lcom/google/android/gms/common/api/PendingResult;", "GetAddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_Handler:Android.Gms.Wearable.IDataApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult AddListener(global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.IDataApiDataListener listener);
		/// <summary>
		/// Deletes the items addressed by the Uri. DeleteDataItemsResult in this namespace reports
		/// how many went through NumDeleted.
		/// </summary>
		[global::Android.Runtime.Register ("deleteDataItems", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;", "GetDeleteDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_Handler:Android.Gms.Wearable.IDataApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult DeleteDataItems(global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Net.Uri uri);
		/// <summary>
		/// Fetches the single item at the Uri. DataItemResult in this namespace documents a null
		/// DataItem when nothing exists there, so check it before use.
		/// </summary>
		[global::Android.Runtime.Register ("getDataItem", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_Handler:Android.Gms.Wearable.IDataApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult GetDataItem(global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Net.Uri uri);
		/// <summary>
		/// Overload without a Uri. Its JNI signature lists only the client, which is how the
		/// runtime tells it apart from the Uri form below, although both map to getDataItems.
		/// </summary>
		[global::Android.Runtime.Register ("getDataItems", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Wearable.IDataApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult GetDataItems(global::Android.Gms.Common.Apis.IGoogleApiClient client);
		/// <summary>
		/// Same Java method as above, narrowed by a Uri. The extra Landroid/net/Uri; in the
		/// signature selects this overload.
		/// </summary>
		[global::Android.Runtime.Register ("getDataItems", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetDataItems_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_Handler:Android.Gms.Wearable.IDataApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult GetDataItems(global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Net.Uri uri);
		/// <summary>
		/// Takes the concrete Asset class. The handler name encodes the Asset parameter, so it does
		/// not clash with the DataItemAsset overload.
		/// </summary>
		[global::Android.Runtime.Register ("getFdForAsset", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/Asset;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_Asset_Handler:Android.Gms.Wearable.IDataApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult GetFdForAsset(global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.Asset asset);
		/// <summary>
		/// Takes the IDataItemAsset interface instead, as found in an item's Assets map.
		/// GetFdForAssetResult in this namespace implements IReleasable, with both a descriptor and
		/// a stream to read.
		/// </summary>
		[global::Android.Runtime.Register ("getFdForAsset", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/DataItemAsset;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetFdForAsset_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataItemAsset_Handler:Android.Gms.Wearable.IDataApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult GetFdForAsset(global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.IDataItemAsset asset);
		/// <summary>
		/// Writes the item described by the PutDataRequest. The outcome of the write arrives
		/// through the returned IPendingResult.
		/// </summary>
		[global::Android.Runtime.Register ("putDataItem", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/PutDataRequest;)Lcom/google/android/gms/common/api/PendingResult;", "GetPutDataItem_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_PutDataRequest_Handler:Android.Gms.Wearable.IDataApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult PutDataItem(global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.PutDataRequest request);
		/// <summary>
		/// Mirror of AddListener with an identical parameter list. Only the Java method name and
		/// the handler differ in the registration.
		/// </summary>
		[global::Android.Runtime.Register ("removeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/DataApi$DataListener;)Lcom/google/android/gms/common/api/PendingResult;", "GetRemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_DataApi_DataListener_Handler:Android.Gms.Wearable.IDataApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult RemoveListener(global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.IDataApiDataListener listener);
	}
}
