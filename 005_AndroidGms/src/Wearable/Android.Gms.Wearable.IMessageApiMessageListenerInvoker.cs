namespace Android.Gms.Wearable {
	/// <java-name>
	/// com/google/android/gms/wearable/MessageApi$MessageListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/MessageApi$MessageListener", "", "Android.Gms.Wearable.IMessageApiMessageListenerInvoker")]
	public partial interface IMessageApiMessageListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <java-name>
		/// onMessageReceived
		/// </java-name>
		[global::Android.Runtime.Register ("onMessageReceived", "(Lcom/google/android/gms/wearable/MessageEvent;)V", "GetOnMessageReceived_Lcom_google_android_gms_wearable_MessageEvent_Handler:Android.Gms.Wearable.IMessageApiMessageListenerInvoker, GooglePlayServicesLib")]
		void OnMessageReceived (global::Android.Gms.Wearable.IMessageEvent messageEvent);

	}

}
