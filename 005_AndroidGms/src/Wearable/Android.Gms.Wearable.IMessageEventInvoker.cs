namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>An event that is triggered when a message is received from a remote device.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/MessageEvent
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/MessageEvent", "", "Android.Gms.Wearable.IMessageEventInvoker")]
	public partial interface IMessageEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns the path of this event.</para>
		/// </summary>
		/// <returns>
		/// <para>the path of this event.</para>
		/// </returns>
		/// <java-name>
		/// getPath
		/// </java-name>
		string Path {
			// The path is the one passed to SendMessage, which lets listeners route messages.
			[global::Android.Runtime.Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler:Android.Gms.Wearable.IMessageEventInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Returns a copy of the data of this event.</para>
		/// </summary>
		/// <returns>
		/// <para>a copy of the data of this event.</para>
		/// </returns>
		/// <java-name>
		/// getData
		/// </java-name>
		[global::Android.Runtime.Register ("getData", "()[B", "GetGetDataHandler:Android.Gms.Wearable.IMessageEventInvoker, GooglePlayServicesLib")]
		byte[] GetData ();

		/// <summary>
		/// <para>Returns the request id of the message.</para>
		/// </summary>
		/// <returns>
		/// <para>the request id of the message. This will be the same as the request id of the <b scope="interface">SendMessageResult</b> returned by <b scope="method">MessageApi.sendMessage(GoogleApiClient, String, String, byte[])</b>.</para>
		/// </returns>
		/// <java-name>
		/// getRequestId
		/// </java-name>
		int RequestId {
			// This matches the RequestId in the SendMessageResult that the sender got back.
			[global::Android.Runtime.Register ("getRequestId", "()I", "GetGetRequestIdHandler:Android.Gms.Wearable.IMessageEventInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Returns the node id of the source of the message.</para>
		/// </summary>
		/// <returns>
		/// <para>a string node id of the message source.</para>
		/// </returns>
		/// <java-name>
		/// getSourceNodeId
		/// </java-name>
		string SourceNodeId {
			// The source node id can be passed to SendMessage as nodeId to reply.
			[global::Android.Runtime.Register ("getSourceNodeId", "()Ljava/lang/String;", "GetGetSourceNodeIdHandler:Android.Gms.Wearable.IMessageEventInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
