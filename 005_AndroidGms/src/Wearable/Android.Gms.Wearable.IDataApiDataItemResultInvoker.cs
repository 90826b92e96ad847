namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>Result of fetching one data item.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/DataApi$DataItemResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataApi$DataItemResult", "", "Android.Gms.Wearable.IDataApiDataItemResultInvoker")]
	public partial interface IDataApiDataItemResult : global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns the data item, null if the item does not exist.</para>
		/// </summary>
		/// <returns>
		/// <para>the data item, null if the item does not exist.</para>
		/// </returns>
		/// <java-name>
		/// getDataItem
		/// </java-name>
		global::Android.Gms.Wearable.IDataItem DataItem {
			// Null here means no item exists at the requested Uri, so callers must check it before
			// use.
			[global::Android.Runtime.Register ("getDataItem", "()Lcom/google/android/gms/wearable/DataItem;", "GetGetDataItemHandler:Android.Gms.Wearable.IDataApiDataItemResultInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
