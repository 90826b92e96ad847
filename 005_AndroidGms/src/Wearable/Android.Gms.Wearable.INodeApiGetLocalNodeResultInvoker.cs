namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>Result type for <b scope="method">getLocalNode(GoogleApiClient)</b>.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/NodeApi$GetLocalNodeResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/NodeApi$GetLocalNodeResult", "", "Android.Gms.Wearable.INodeApiGetLocalNodeResultInvoker")]
	public partial interface INodeApiGetLocalNodeResult : global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns the local node.</para>
		/// </summary>
		/// <returns>
		/// <para>the local node</para>
		/// </returns>
		/// <java-name>
		/// getNode
		/// </java-name>
		global::Android.Gms.Wearable.INode Node {
			// Node is the device this client runs on, not a connected peer.
			[global::Android.Runtime.Register ("getNode", "()Lcom/google/android/gms/wearable/Node;", "GetGetNodeHandler:Android.Gms.Wearable.INodeApiGetLocalNodeResultInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
