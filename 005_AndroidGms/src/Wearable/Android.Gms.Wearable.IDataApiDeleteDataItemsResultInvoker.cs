namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>Result of deleting data items.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/DataApi$DeleteDataItemsResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataApi$DeleteDataItemsResult", "", "Android.Gms.Wearable.IDataApiDeleteDataItemsResultInvoker")]
	public partial interface IDataApiDeleteDataItemsResult : global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns the number of data items deleted.</para>
		/// </summary>
		/// <returns>
		/// <para>the number of data items deleted.</para>
		/// </returns>
		/// <java-name>
		/// getNumDeleted
		/// </java-name>
		int NumDeleted {
			// "()I" marks a Java int return; zero means nothing matched the Uri, not that the call
			// failed, which the Status shows instead.
			[global::Android.Runtime.Register ("getNumDeleted", "()I", "GetGetNumDeletedHandler:Android.Gms.Wearable.IDataApiDeleteDataItemsResultInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
