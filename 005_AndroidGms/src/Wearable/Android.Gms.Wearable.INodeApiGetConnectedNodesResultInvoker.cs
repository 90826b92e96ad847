namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>Result type for <b scope="method">getConnectedNodes(GoogleApiClient)</b>.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/NodeApi$GetConnectedNodesResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/NodeApi$GetConnectedNodesResult", "", "Android.Gms.Wearable.INodeApiGetConnectedNodesResultInvoker")]
	public partial interface INodeApiGetConnectedNodesResult : global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// "()Ljava/util/List;" is marshalled to an IList of INode; it may be empty when no node is
		/// connected.
		/// </summary>
		System.Collections.Generic.IList<global::Android.Gms.Wearable.INode> Nodes {
			/// <summary>
			/// <para>Returns the list of bluetooth connected nodes.</para>
			/// </summary>
			/// <returns>
			/// <para>the list of bluetooth connected nodes.</para>
			/// </returns>
			/// <java-name>
			/// getNodes
			/// </java-name>
			[global::Android.Runtime.Register ("getNodes", "()Ljava/util/List;", "GetGetNodesHandler:Android.Gms.Wearable.INodeApiGetConnectedNodesResultInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
