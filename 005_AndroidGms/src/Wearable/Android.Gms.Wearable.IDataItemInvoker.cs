namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>A pairing of a URI identifying an item in the wearable network with a byte array of data for the item.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/DataItem
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataItem", "", "Android.Gms.Wearable.IDataItemInvoker")]
	public partial interface IDataItem : global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The map is a copy, so changes made to it do not reach the data item.
		/// </summary>
		System.Collections.Generic.IDictionary<string, global::Android.Gms.Wearable.IDataItemAsset> Assets {
			/// <summary>
			/// <para>Provides a copy of a map (asset name, asset) of the assets that are associated with this data. </para>
			/// </summary>
			/// <returns>
			/// <para>A copy of a map of string asset keys and assets.</para>
			/// </returns>
			[global::Android.Runtime.Register ("getAssets", "()Ljava/util/Map;", "GetGetAssetsHandler:Android.Gms.Wearable.IDataItemInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Returns a copy of data of this item. </para>
		/// </summary>
		/// <returns>
		/// <para>A copy of data that was passed to <b scope="method">setData(byte[])</b> for this item.</para>
		/// </returns>
		/// <java-name>
		/// getData
		/// </java-name>
		[global::Android.Runtime.Register ("getData", "()[B", "GetGetDataHandler:Android.Gms.Wearable.IDataItemInvoker, GooglePlayServicesLib")]
		byte[] GetData ();

		/// <summary>
		/// The Uri identifies the item on both handheld and wearable and is the key for GetDataItem
		/// and DeleteDataItems.
		/// </summary>
		global::Android.Net.Uri Uri {
			/// <summary>
			/// <para>Returns the URI that identifies this piece of data across the Android Wear network.</para>
			/// </summary>
			/// <returns>
			/// <para>URI identifying the object on both handheld and wearable devices.</para>
			/// </returns>
			/// <java-name>
			/// getUri
			/// </java-name>
			[global::Android.Runtime.Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler:Android.Gms.Wearable.IDataItemInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Associates a copy of the supplied byte array with this data item. </para>
		/// </summary>
		/// <java-name>
		/// setData
		/// </java-name>
		[global::Android.Runtime.Register ("setData", "([B)Lcom/google/android/gms/wearable/DataItem;", "GetSetData_arrayBHandler:Android.Gms.Wearable.IDataItemInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Wearable.IDataItem SetData (byte[] data);

	}

}
