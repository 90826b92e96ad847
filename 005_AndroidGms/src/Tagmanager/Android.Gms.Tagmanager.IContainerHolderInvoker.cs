namespace Android.Gms.Tagmanager {
	/// <summary>
	/// <para>Holds a container through which resources can be accessed.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/tagmanager/ContainerHolder
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/ContainerHolder", "", "Android.Gms.Tagmanager.IContainerHolderInvoker")]
	public partial interface IContainerHolder : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Returns the container.</para>
		/// </summary>
		/// <returns>
		/// <para>The container object.</para>
		/// </returns>
		/// <java-name>
		/// getContainer
		/// </java-name>
		global::Android.Gms.Tagmanager.Container Container {
			// The holder is also an IResult and IReleasable, so it should be released when done
			// with it; the Container it returns comes from this holder.
			[global::Android.Runtime.Register ("getContainer", "()Lcom/google/android/gms/tagmanager/Container;", "GetGetContainerHandler:Android.Gms.Tagmanager.IContainerHolderInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>Refreshes the container loaded. If the container was loaded from the network, this method will attempt to load a fresh version of the container from the network instead of the disk. This method will not result in a load from the network if the container is still fresh.</para>
		/// </summary>
		/// <java-name>
		/// refresh
		/// </java-name>
		[global::Android.Runtime.Register ("refresh", "()V", "GetRefreshHandler:Android.Gms.Tagmanager.IContainerHolderInvoker, GooglePlayServicesLib")]
		void Refresh ();

		/// <summary>
		/// <para>Sets a callback that will be invoked when the container is loaded.</para>
		/// </summary>
		/// <java-name>
		/// setContainerAvailableListener
		/// </java-name>
		[global::Android.Runtime.Register ("setContainerAvailableListener", "(Lcom/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener;)V", "GetSetContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_Handler:Android.Gms.Tagmanager.IContainerHolderInvoker, GooglePlayServicesLib")]
		void SetContainerAvailableListener (global::Android.Gms.Tagmanager.IContainerHolderContainerAvailableListener listener);

	}

}
