namespace Android.Gms.Wearable {
	/// <summary>
	/// <para>Result of fetching file descriptor for an asset.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/gms/wearable/DataApi$GetFdForAssetResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataApi$GetFdForAssetResult", "", "Android.Gms.Wearable.IDataApiGetFdForAssetResultInvoker")]
	public partial interface IDataApiGetFdForAssetResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>returns the file descriptor for an asset.</para> <para><para>PendingResult.Release() </para></para>
		/// </summary>
		/// <returns>
		/// <para>the file descriptor for an asset.</para>
		/// </returns>
		/// <java-name>
		/// getFd
		/// </java-name>
		global::Android.OS.ParcelFileDescriptor Fd {
			// The descriptor belongs to this releasable result; once the result is released the
			// descriptor should not be used.
			[global::Android.Runtime.Register ("getFd", "()Landroid/os/ParcelFileDescriptor;", "GetGetFdHandler:Android.Gms.Wearable.IDataApiGetFdForAssetResultInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// <para>returns an input stream with contents of the asset</para><para>getFd() </para>#release() <para><para>PendingResult. </para>Release()</para>
		/// </summary>
		/// <returns>
		/// <para>an input stream with contents of the asset</para>
		/// </returns>
		/// <java-name>
		/// getInputStream
		/// </java-name>
		global::System.IO.Stream InputStream {
			// The stream reads the same asset as Fd, so it is also tied to the result's lifetime.
			[global::Android.Runtime.Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Android.Gms.Wearable.IDataApiGetFdForAssetResultInvoker, GooglePlayServicesLib")]
			get;
		}

	}

}
