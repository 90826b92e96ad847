namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>An API to obtain connection information on Android Wear nodes.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/NodeApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/NodeApi", "", "Android.Gms.Wearable.INodeApiInvoker")]
	public partial interface INodeApi : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Adds a listener to be notified when Android Wear nodes connect or disconnect from the device, and when the local node changes.</para>
		/// </summary>
		/// <returns>
		/// <para>a pending result for the operation. The status of the pending result will be one of the standard status codes. If the listener is already registered this method will return a pending result with status code <b scope="field">com.google.android.gms.wearable.WearableStatusCodes#DUPLICATE_LISTENER</b>.</para>
		/// </returns>
		/// <java-name>
		/// addListener
		/// </java-name>
		[global::Android.Runtime.Register ("addListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/NodeApi$NodeListener;)Lcom/google/android/gms/common/api/PendingResult;", "GetAddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_Handler:Android.Gms.Wearable.INodeApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult AddListener (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.INodeApiNodeListener listener);

		/// <summary>
		/// <para>Returns the list of connected Android Wear nodes.</para>
		/// </summary>
		/// <returns>
		/// <para>a pending result for the operation.</para>
		/// </returns>
		/// <java-name>
		/// getConnectedNodes
		/// </java-name>
		[global::Android.Runtime.Register ("getConnectedNodes", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Wearable.INodeApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult GetConnectedNodes (global::Android.Gms.Common.Apis.IGoogleApiClient client);

		/// <summary>
		/// <para>Gets the local node.</para>
		/// </summary>
		/// <returns>
		/// <para>a pending result for the operation.</para>
		/// </returns>
		/// <java-name>
		/// getLocalNode
		/// </java-name>
		[global::Android.Runtime.Register ("getLocalNode", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetGetLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Wearable.INodeApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult GetLocalNode (global::Android.Gms.Common.Apis.IGoogleApiClient client);

		/// <summary>
		/// <para>Removes a node listener that was previously registered via <b scope="method">addListener(GoogleApiClient, NodeListener)</b>.</para>
		/// </summary>
		/// <returns>
		/// <para>a pending result for the operation. The status codes for the pending result can be any of the standard ones and also: <ul><li><b scope="field">com.google.android.gms.wearable.WearableStatusCodes#UNKNOWN_LISTENER</b></li></ul></para>
		/// </returns>
		/// <java-name>
		/// removeListener
		/// </java-name>
		[global::Android.Runtime.Register ("removeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/NodeApi$NodeListener;)Lcom/google/android/gms/common/api/PendingResult;", "GetRemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_Handler:Android.Gms.Wearable.INodeApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult RemoveListener (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.INodeApiNodeListener listener);

	}

}
