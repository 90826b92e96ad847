namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>The result of sending a message.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/MessageApi$SendMessageResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/MessageApi$SendMessageResult", "", "Android.Gms.Wearable.IMessageApiSendMessageResultInvoker")]
	public partial interface IMessageApiSendMessageResult : global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns the request id of the message that was sent. The request id is locally unique per client.</para>
		/// </summary>
		/// <returns>
		/// <para>the request id of the message that was sent.</para>
		/// </returns>
		/// <java-name>
		/// getRequestId
		/// </java-name>
		int RequestId {
			// The id is unique only per client, so do not compare ids across clients; it matches
			// IMessageEvent.RequestId on the receiving side.
			[global::Android.Runtime.Register ("getRequestId", "()I", "GetGetRequestIdHandler:Android.Gms.Wearable.IMessageApiSendMessageResultInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
