/*
 * Wraps a Java object handle implementing the Drive Filter interface so managed code can hold it
 * as IFilter. The constructor checks the handle against the interface class, then keeps a global
 * reference to the object's concrete class, which ThresholdClass reports and Dispose releases.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Drive.Query
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.drive.query']/interface[@name='Filter']"
    [global::Android.Runtime.Register ("com/google/android/gms/drive/query/Filter", DoNotGenerateAcw=true)]
    internal class IFilterInvoker : global::Java.Lang.Object, global::Android.Gms.Drive.Query.IFilter
    {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/drive/query/Filter");
		IntPtr class_ref;

		public static new global::Android.Gms.Drive.Query.IFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.IFilter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor call, so a handle of the wrong type is rejected
			// before the wrapper takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.drive.query.Filter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing makes a repeated Dispose skip the delete.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFilterInvoker); }
		}

		public IFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference outlives this call's local frame; the local one is freed right
			// after.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
    }
}
