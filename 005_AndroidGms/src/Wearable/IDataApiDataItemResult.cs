/*
 * Gives C# the Java DataApi.DataItemResult interface and adds an invoker that implements it over a
 * raw Java object handle. The invoker checks the handle's type, keeps a global reference to the
 * object's runtime class, and resolves getDataItem and getStatus on that class the first time each
 * is read. The n_ callbacks do the reverse: a Java call becomes a property read on whichever
 * managed object implements the interface, and the result goes back as a local JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Wearable
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi.DataItemResult']"
	[Register ("com/google/android/gms/wearable/DataApi$DataItemResult", "", "Android.Gms.Wearable.IDataApiDataItemResultInvoker")]
	public partial interface IDataApiDataItemResult : global::Android.Gms.Common.Apis.IResult {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi.DataItemResult']/method[@name='getDataItem' and count(parameter)=0]"
		[Register ("getDataItem", "()Lcom/google/android/gms/wearable/DataItem;", "GetGetDataItemHandler")]
		IDataItem DataItem { get; }
	}

	/// <summary>
	/// Named as the invoker in the interface's Register attribute. The runtime uses it when a Java
	/// object must be seen as IDataApiDataItemResult and no specific managed class exists for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataApi$DataItemResult", DoNotGenerateAcw=true)]
	internal class IDataApiDataItemResultInvoker : global::Java.Lang.Object, global::Android.Gms.Wearable.IDataApiDataItemResult {
		/// <summary>
		/// The concrete runtime class of this particular object, held per instance. It differs from
		/// the static java_class_ref, which is used only for the type check.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException and no wrapper is built.
		/// </summary>
		public IDataApiDataItemResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference so it
			// outlives the current JNI frame, and the local one is then deleted.
			var type = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataApiDataItemResultInvoker); }
		}

		/// <summary>
		/// Resolved once when the type is initialised and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wearable/DataApi$DataItemResult");

		/// <summary>
		/// Cached per instance, since the ID is looked up on this instance's class_ref.
		/// </summary>
		IntPtr id_getDataItem;
		public IDataItem DataItem {
			get {
				if (id_getDataItem == IntPtr.Zero)
					id_getDataItem = JNIEnv.GetMethodID (class_ref, "getDataItem", "()Lcom/google/android/gms/wearable/DataItem;");
				// No virtual or non-virtual split here: the invoker only wraps Java objects, so a
				// plain virtual call is enough.
				return global::Java.Lang.Object.GetObject<IDataItem> (JNIEnv.CallObjectMethod (Handle, id_getDataItem), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getDataItem;

		static Delegate GetGetDataItemHandler ()
		{
			if (cb_getDataItem == null)
				cb_getDataItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataItem);
			return cb_getDataItem;
		}

		static IntPtr n_GetDataItem (IntPtr jnienv, IntPtr native__this)
		{
			// The managed target may be this invoker or any other managed implementation of the
			// interface; DoNotTransfer leaves the Java reference with the caller.
			global::Android.Gms.Wearable.IDataApiDataItemResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IDataApiDataItemResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataItem);
		}

		IntPtr id_getStatus;
		public global::Android.Gms.Common.Apis.Statuses Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
				// The Java Status object comes back as the managed Statuses wrapper, which takes
				// over the returned local reference.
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
			global::Android.Gms.Wearable.IDataApiDataItemResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IDataApiDataItemResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}

		/// <summary>
		/// Hides the inherited GetObject with a version typed to this interface.
		/// </summary>
		public static new IDataApiDataItemResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Android.Gms.Wearable.IDataApiDataItemResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose class is not the Java interface's class or a subtype of it throws.
			// The message names the actual Java class of the instance.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wearable.DataApi.DataItemResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes it, so a second Dispose does not
			// delete it again; base disposal then releases the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}
}
