/*
 * Gives C# the Java DataApi.GetFdForAssetResult interface, which adds a file descriptor, an input
 * stream and a release call to the status from IResult. The invoker checks the handle's type,
 * keeps a global reference to the object's class, and resolves each Java method on first use. Java
 * streams are adapted in both directions. InputStreamInvoker makes a returned java.io.InputStream
 * readable as a System.IO.Stream. InputStreamAdapter turns a managed Stream back into a Java
 * handle when Java calls into a managed implementation. Release forwards to the Java release
 * method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Wearable
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi.GetFdForAssetResult']"
	[Register ("com/google/android/gms/wearable/DataApi$GetFdForAssetResult", "", "Android.Gms.Wearable.IDataApiGetFdForAssetResultInvoker")]
	public partial interface IDataApiGetFdForAssetResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi.GetFdForAssetResult']/method[@name='getFd' and count(parameter)=0]"
		[Register ("getFd", "()Landroid/os/ParcelFileDescriptor;", "GetGetFdHandler")]
		global::Android.OS.ParcelFileDescriptor Fd { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi.GetFdForAssetResult']/method[@name='getInputStream' and count(parameter)=0]"
		[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
		global::System.IO.Stream InputStream { get; }
	}

	/// <summary>
	/// Named as the invoker in the interface's Register attribute, used when a Java object must be
	/// seen through this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataApi$GetFdForAssetResult", DoNotGenerateAcw=true)]
	internal class IDataApiGetFdForAssetResultInvoker : global::Java.Lang.Object, global::Android.Gms.Wearable.IDataApiGetFdForAssetResult {
		IntPtr class_ref;

		/// <summary>
		/// The type check runs before the base constructor. The object's class is then held as a
		/// global reference so it survives beyond the current JNI frame, and the local reference is
		/// deleted.
		/// </summary>
		public IDataApiGetFdForAssetResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var type = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataApiGetFdForAssetResultInvoker); }
		}

		/// <summary>
		/// Resolved once at type initialisation and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wearable/DataApi$GetFdForAssetResult");

		IntPtr id_getFd;
		public global::Android.OS.ParcelFileDescriptor Fd {
			get {
				if (id_getFd == IntPtr.Zero)
					id_getFd = JNIEnv.GetMethodID (class_ref, "getFd", "()Landroid/os/ParcelFileDescriptor;");
				// The returned ParcelFileDescriptor reference is handed to the managed wrapper
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getFd), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getFd;

		static Delegate GetGetFdHandler ()
		{
			if (cb_getFd == null)
				cb_getFd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFd);
			return cb_getFd;
		}

		static IntPtr n_GetFd (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IDataApiGetFdForAssetResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IDataApiGetFdForAssetResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer keeps native__this owned by Java; the managed descriptor is returned
			// to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.Fd);
		}

		IntPtr id_getInputStream;
		public global::System.IO.Stream InputStream {
			get {
				if (id_getInputStream == IntPtr.Zero)
					id_getInputStream = JNIEnv.GetMethodID (class_ref, "getInputStream", "()Ljava/io/InputStream;");
				// The Java stream is wrapped as a System.IO.Stream rather than as a
				// Java.Lang.Object, and the wrapper takes over the returned local reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getInputStream;

		static Delegate GetGetInputStreamHandler ()
		{
			if (cb_getInputStream == null)
				cb_getInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputStream);
			return cb_getInputStream;
		}

		static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IDataApiGetFdForAssetResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IDataApiGetFdForAssetResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Stream is converted into a Java InputStream handle, so Java receives the
			// type its method signature declares.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
		}

		static Delegate cb_release;

		/// <summary>
		/// Builds the release callback delegate once; its signature takes no argument besides the
		/// environment and target and returns nothing.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IDataApiGetFdForAssetResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IDataApiGetFdForAssetResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java release call to the managed implementation's Release.
			__this.Release ();
		}

		IntPtr id_release;
		public void Release ()
		{
			// Method ID is resolved on this instance's class_ref the first time it is used and
			// then kept for later calls.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Calls Java release on the wrapped object. This wrapper's own JNI references are
			// freed separately by Dispose.
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		IntPtr id_getStatus;
		public global::Android.Gms.Common.Apis.Statuses Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
				// The returned Status reference is taken over by the managed Statuses wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (JNIEnv.CallObjectMethod (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getStatus;

		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IDataApiGetFdForAssetResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IDataApiGetFdForAssetResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}

		/// <summary>
		/// Hides the inherited GetObject with a version typed to this interface.
		/// </summary>
		public static new IDataApiGetFdForAssetResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Android.Gms.Wearable.IDataApiGetFdForAssetResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose class is not the Java interface's class or a subtype of it raises
			// InvalidCastException naming its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wearable.DataApi.GetFdForAssetResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes it so a repeated Dispose skips
			// the delete, then lets the base release the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}
}
