namespace Android.Gms.Wearable {
	/// <java-name>
	/// com/google/android/gms/wearable/DataApi$DataListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataApi$DataListener", "", "Android.Gms.Wearable.IDataApiDataListenerInvoker")]
	public partial interface IDataApiDataListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <java-name>
		/// onDataChanged
		/// </java-name>
		[global::Android.Runtime.Register ("onDataChanged", "(Lcom/google/android/gms/wearable/DataEventBuffer;)V", "GetOnDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_Handler:Android.Gms.Wearable.IDataApiDataListenerInvoker, GooglePlayServicesLib")]
		void OnDataChanged (global::Android.Gms.Wearable.DataEventBuffer dataEvents);

	}

}
