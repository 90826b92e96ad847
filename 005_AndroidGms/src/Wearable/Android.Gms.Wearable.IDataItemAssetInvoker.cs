namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>A reference to an asset that belongs to a data item, and which is meant to be used as a reference when accessing assets from an attached data item. This object allows access to assets using an intuitive name that was assigned on the sending side, as opposed to access to assets by using an opaque, randomly generated identifier.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/DataItemAsset
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataItemAsset", "", "Android.Gms.Wearable.IDataItemAssetInvoker")]
	public partial interface IDataItemAsset : global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Provides an intuitive name for the asset that has been attached with a set of data. </para>
		/// </summary>
		/// <returns>
		/// <para>The assigned key name of this asset. </para>
		/// </returns>
		string DataItemKey {
			// The key is the name given on the sending side, and it is the key used in
			// IDataItem.Assets.
			[global::Android.Runtime.Register ("getDataItemKey", "()Ljava/lang/String;", "GetGetDataItemKeyHandler:Android.Gms.Wearable.IDataItemAssetInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <java-name>
		/// getId
		/// </java-name>
		string Id {
			// Id is an opaque, generated identifier, as opposed to the readable DataItemKey.
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Android.Gms.Wearable.IDataItemAssetInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
