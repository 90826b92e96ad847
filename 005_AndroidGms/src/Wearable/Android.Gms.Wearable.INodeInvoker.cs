namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>A node represents a single device running only wear specific services in an android wear network.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/Node
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/Node", "", "Android.Gms.Wearable.INodeInvoker")]
	public partial interface INode : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns the display name of the node. This will be the device model name by default.</para>
		/// </summary>
		/// <returns>
		/// <para>the display name of the node.</para>
		/// </returns>
		/// <java-name>
		/// getDisplayName
		/// </java-name>
		string DisplayName {
			// The display name defaults to the device model, so it is not unique; use Id to tell
			// nodes apart.
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:Android.Gms.Wearable.INodeInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Returns the id of the node.</para>
		/// </summary>
		/// <returns>
		/// <para>the id of the node.</para>
		/// </returns>
		/// <java-name>
		/// getId
		/// </java-name>
		string Id {
			// Id is the value SendMessage takes as nodeId and that MessageEvent.SourceNodeId
			// reports.
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Android.Gms.Wearable.INodeInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
