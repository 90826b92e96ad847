namespace Android.Gms.Wearable {
	/// <java-name>
	/// com/google/android/gms/wearable/NodeApi$NodeListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/NodeApi$NodeListener", "", "Android.Gms.Wearable.INodeApiNodeListenerInvoker")]
	public partial interface INodeApiNodeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <java-name>
		/// onPeerConnected
		/// </java-name>
		[global::Android.Runtime.Register ("onPeerConnected", "(Lcom/google/android/gms/wearable/Node;)V", "GetOnPeerConnected_Lcom_google_android_gms_wearable_Node_Handler:Android.Gms.Wearable.INodeApiNodeListenerInvoker, GooglePlayServicesLib")]
		void OnPeerConnected (global::Android.Gms.Wearable.INode peer);

		/// <java-name>
		/// onPeerDisconnected
		/// </java-name>
		[global::Android.Runtime.Register ("onPeerDisconnected", "(Lcom/google/android/gms/wearable/Node;)V", "GetOnPeerDisconnected_Lcom_google_android_gms_wearable_Node_Handler:Android.Gms.Wearable.INodeApiNodeListenerInvoker, GooglePlayServicesLib")]
		void OnPeerDisconnected (global::Android.Gms.Wearable.INode peer);

	}

}
