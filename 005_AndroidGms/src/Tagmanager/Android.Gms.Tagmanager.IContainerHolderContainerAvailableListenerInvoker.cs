namespace Android.Gms.Tagmanager {
	/// <summary>
	/// <para>Listener used for the user to be notified when a container is loaded.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener", "", "Android.Gms.Tagmanager.IContainerHolderContainerAvailableListenerInvoker")]
	public partial interface IContainerHolderContainerAvailableListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Asynchronous callback invoked when a container has finished loading.</para>
		/// </summary>
		/// <java-name>
		/// onContainerAvailable
		/// </java-name>
		[global::Android.Runtime.Register ("onContainerAvailable", "(Lcom/google/android/gms/tagmanager/ContainerHolder;Ljava/lang/String;)V", "GetOnContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_Handler:Android.Gms.Tagmanager.IContainerHolderContainerAvailableListenerInvoker, GooglePlayServicesLib")]
		void OnContainerAvailable (global::Android.Gms.Tagmanager.IContainerHolder containerHolder, string containerVersion);

	}

}
