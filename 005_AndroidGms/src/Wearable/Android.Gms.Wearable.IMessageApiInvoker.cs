namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>The API to interact with messages.</para> <para>Users should not implement this interface. Instead they should use the instance provided in this class.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/MessageApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/MessageApi", "", "Android.Gms.Wearable.IMessageApiInvoker")]
	public partial interface IMessageApi : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Registers to be notified of messages being sent or received.</para>
		/// </summary>
		/// <returns>
		/// <para>a pending result for the operation. The status codes for the pending result can be any of the standard ones and also: <ul><li><b scope="field">com.google.android.gms.wearable.WearableStatusCodes#DUPLICATE_LISTENER</b></li></ul></para>
		/// </returns>
		/// <java-name>
		/// addListener
		/// </java-name>
		[global::Android.Runtime.Register ("addListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/MessageApi$MessageListener;)Lcom/google/android/gms/common/api/PendingResult;", "GetAddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_Handler:Android.Gms.Wearable.IMessageApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult AddListener (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.IMessageApiMessageListener listener);

		/// <summary>
		/// <para>Removes a message listener that was previously registered via <b scope="method">addListener(GoogleApiClient, MessageListener)</b>.</para>
		/// </summary>
		/// <returns>
		/// <para>a pending result for the operation. The status codes for the pending result can be any of the standard ones.</para>
		/// </returns>
		/// <java-name>
		/// removeListener
		/// </java-name>
		[global::Android.Runtime.Register ("removeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/MessageApi$MessageListener;)Lcom/google/android/gms/common/api/PendingResult;", "GetRemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_Handler:Android.Gms.Wearable.IMessageApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult RemoveListener (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.IMessageApiMessageListener listener);

		/// <summary>
		/// <para>Sends a message to a particular node.</para>
		/// </summary>
		/// <returns>
		/// <para>pending result for the operation. The returned result can have a status code that is one of the standard ones. If the message id cannot be found, the status code will be of type <b scope="field">com.google.android.gms.wearable.WearableStatusCodes#INVALID_TARGET_NODE</b>.</para>
		/// </returns>
		/// <java-name>
		/// sendMessage
		/// </java-name>
		[global::Android.Runtime.Register ("sendMessage", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;[B)Lcom/google/android/gms/common/api/PendingResult;", "GetSendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Android.Gms.Wearable.IMessageApiInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult SendMessage (global::Android.Gms.Common.Apis.IGoogleApiClient client, string nodeId, string path, byte[] data);

	}

}
