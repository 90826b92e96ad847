namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>Represents a change that occurs to a data item.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/DataEvent
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataEvent", "", "Android.Gms.Wearable.IDataEventInvoker")]
	public partial interface IDataEvent : global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns the data item, subject to change Accesses a <b scope="type">DataItem</b> that represents a change that occurred to a data item. This method always returns the current state of the data item, even when the event type is <b scope="field">#TYPE_DELETED</b>, which means the data item no longer exists. Clients that need to access the previous state of the item, for example when it gets deleted, should call <b scope="method">Wearable.DataApi.getDataItem(GoogleApiClient, Uri)</b> with the item's <b scope="type">Uri</b> (which was cached from a previously received <b scope="type">DataItem</b>), to retrieve the last known state of the item. Alternatively, clients can call <b scope="method">DataEventBuffer.freeze()</b> to freeze this entire collection of events. Callers of that method will be responsible for making sure the item URI of any delete events is cached before calling that method.</para>
		/// </summary>
		/// <returns>
		/// <para>the data item</para>
		/// </returns>
		/// <java-name>
		/// getDataItem
		/// </java-name>
		global::Android.Gms.Wearable.IDataItem DataItem {
			// Even for a deleted event this returns the item's current state, so cache the item's
			// Uri beforehand to look up its last known state.
			[global::Android.Runtime.Register ("getDataItem", "()Lcom/google/android/gms/wearable/DataItem;", "GetGetDataItemHandler:Android.Gms.Wearable.IDataEventInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Returns the type of event.</para>
		/// </summary>
		/// <returns>
		/// <para>one of the event types in <b scope="type">DataEvent</b></para>
		/// </returns>
		/// <java-name>
		/// getType
		/// </java-name>
		int Type {
			// Type is a plain int holding one of the DataEvent event type constants, with no .NET
			// enum behind it.
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler:Android.Gms.Wearable.IDataEventInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
