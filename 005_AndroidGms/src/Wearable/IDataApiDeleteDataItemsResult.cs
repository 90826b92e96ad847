/*
 * Gives C# the Java DataApi.DeleteDataItemsResult interface, whose NumDeleted reports an int count
 * next to the status inherited from IResult. The invoker wraps a Java object handle: it checks the
 * handle's type, holds a global reference to the object's runtime class, and resolves each Java
 * method ID the first time it is used. The n_ callbacks handle the reverse direction, turning Java
 * calls into reads of the managed properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Wearable
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi.DeleteDataItemsResult']"
	[Register ("com/google/android/gms/wearable/DataApi$DeleteDataItemsResult", "", "Android.Gms.Wearable.IDataApiDeleteDataItemsResultInvoker")]
	public partial interface IDataApiDeleteDataItemsResult : global::Android.Gms.Common.Apis.IResult {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi.DeleteDataItemsResult']/method[@name='getNumDeleted' and count(parameter)=0]"
		[Register ("getNumDeleted", "()I", "GetGetNumDeletedHandler")]
		int NumDeleted { get; }

	}

	/// <summary>
	/// Named as the invoker in the interface's Register attribute, for Java objects that have no
	/// dedicated managed class.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataApi$DeleteDataItemsResult", DoNotGenerateAcw=true)]
	internal class IDataApiDeleteDataItemsResultInvoker : global::Java.Lang.Object, global::Android.Gms.Wearable.IDataApiDeleteDataItemsResult {
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor. The runtime class is then kept as a global
		/// reference, and its local reference is deleted.
		/// </summary>
		public IDataApiDeleteDataItemsResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var type = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataApiDeleteDataItemsResultInvoker); }
		}

		/// <summary>
		/// Resolved once at type initialisation and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wearable/DataApi$DeleteDataItemsResult");

		/// <summary>
		/// Cached per instance because the ID belongs to this object's class_ref.
		/// </summary>
		IntPtr id_getNumDeleted;
		public int NumDeleted {
			get {
				if (id_getNumDeleted == IntPtr.Zero)
					id_getNumDeleted = JNIEnv.GetMethodID (class_ref, "getNumDeleted", "()I");
				// CallIntMethod returns the Java int directly, so no wrapping or reference
				// ownership is involved.
				return JNIEnv.CallIntMethod (Handle, id_getNumDeleted);
			}
		}
		static Delegate cb_getNumDeleted;

		static Delegate GetGetNumDeletedHandler ()
		{
			if (cb_getNumDeleted == null)
				cb_getNumDeleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumDeleted);
			return cb_getNumDeleted;
		}

		/// <summary>
		/// Returns the managed int to Java as it is; unlike the object-returning callbacks, no JNI
		/// handle conversion is needed.
		/// </summary>
		static int n_GetNumDeleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IDataApiDeleteDataItemsResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IDataApiDeleteDataItemsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumDeleted;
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
			// DoNotTransfer leaves native__this owned by the Java caller; the Status result goes
			// back to Java as a new local handle.
			global::Android.Gms.Wearable.IDataApiDeleteDataItemsResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IDataApiDeleteDataItemsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}

		/// <summary>
		/// Hides the inherited GetObject with a version typed to this interface.
		/// </summary>
		public static new IDataApiDeleteDataItemsResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Android.Gms.Wearable.IDataApiDeleteDataItemsResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose class is not the Java interface's class or a subtype of it raises
			// InvalidCastException that names its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wearable.DataApi.DeleteDataItemsResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once and zeroes the field so a repeated Dispose
			// does nothing here, then lets the base release the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}
}
