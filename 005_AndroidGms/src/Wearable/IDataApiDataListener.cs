/*
 * Connects the Java DataApi.DataListener callback interface with .NET. IDataApiDataListenerInvoker
 * lets C# call onDataChanged on a listener written in Java. n_OnDataChanged sends a call from Java
 * to a managed implementation. IDataApiDataListenerImplementor is a Java-visible object whose
 * OnDataChanged raises a .NET EventHandler with the buffer and a stored sender, so a listener can
 * be written as an ordinary C# event subscription.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Wearable
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi.DataListener']"
	[Register ("com/google/android/gms/wearable/DataApi$DataListener", "", "Android.Gms.Wearable.IDataApiDataListenerInvoker")]
	public partial interface IDataApiDataListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='DataApi.DataListener']/method[@name='onDataChanged' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.wearable.DataEventBuffer']]"
		[Register ("onDataChanged", "(Lcom/google/android/gms/wearable/DataEventBuffer;)V", "GetOnDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_Handler")]
		void OnDataChanged (global::Android.Gms.Wearable.DataEventBuffer dataEvents);

	}

	/// <summary>
	/// Wraps a Java listener handle so managed code can invoke it through the IDataApiDataListener
	/// interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/DataApi$DataListener", DoNotGenerateAcw=true)]
	internal class IDataApiDataListenerInvoker : global::Java.Lang.Object, global::Android.Gms.Wearable.IDataApiDataListener {
		IntPtr class_ref;

		/// <summary>
		/// Validate rejects a handle of the wrong Java type before the base constructor runs. The
		/// object's class is then held as a global reference, and the temporary local one is freed.
		/// </summary>
		public IDataApiDataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var type = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataApiDataListenerInvoker); }
		}

		/// <summary>
		/// Resolved once at type initialisation and used only to check handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wearable/DataApi$DataListener");

		public static new IDataApiDataListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Android.Gms.Wearable.IDataApiDataListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the actual Java class when the handle is not a
			// DataApi.DataListener.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wearable.DataApi.DataListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference once, then zeroes it so a repeated Dispose skips the
			// delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the interface's Register attribute. It builds the callback delegate once and
		/// then returns the cached one.
		/// </summary>
		static Delegate GetOnDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_Handler ()
		{
			if (cb_onDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_ == null)
				cb_onDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_);
			return cb_onDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_;
		}

		static void n_OnDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataEvents)
		{
			global::Android.Gms.Wearable.IDataApiDataListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IDataApiDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer is wrapped with DoNotTransfer, so the Java caller keeps ownership of its
			// reference while the managed handler runs.
			global::Android.Gms.Wearable.DataEventBuffer dataEvents = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.DataEventBuffer> (native_dataEvents, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation behind native__this, which can be an
			// IDataApiDataListenerImplementor that raises the C# event.
			__this.OnDataChanged (dataEvents);
		}
#pragma warning restore 0169

		IntPtr id_onDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_;
		public void OnDataChanged (global::Android.Gms.Wearable.DataEventBuffer dataEvents)
		{
			// Method ID is cached per instance because it is resolved on this object's own
			// class_ref.
			if (id_onDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_ == IntPtr.Zero)
				id_onDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_ = JNIEnv.GetMethodID (class_ref, "onDataChanged", "(Lcom/google/android/gms/wearable/DataEventBuffer;)V");
			// The buffer is passed to Java as a JValue, and the call returns nothing.
			JNIEnv.CallVoidMethod (Handle, id_onDataChanged_Lcom_google_android_gms_wearable_DataEventBuffer_, new JValue (dataEvents));
		}

	}

	public partial class DataApiDataEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Stores the buffer exactly as given; a null buffer is accepted and comes back from
		/// DataEvents.
		/// </summary>
		public DataApiDataEventArgs (global::Android.Gms.Wearable.DataEventBuffer dataEvents)
		{
			this.dataEvents = dataEvents;
		}

		DataEventBuffer dataEvents;
		public DataEventBuffer DataEvents {
			get { return dataEvents; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/google/android/gms/wearable/DataApi_DataListenerImplementor")]
	sealed partial class IDataApiDataListenerImplementor : global::Java.Lang.Object, global::Android.Gms.Wearable.IDataApiDataListener {

		/// <summary>
		/// Passed as the sender argument each time Handler is raised.
		/// </summary>
		object sender;
	
		/// <summary>
		/// StartCreateInstance creates the Java peer of the registered class through its
		/// no-argument constructor. FinishCreateInstance then completes it once the managed wrapper
		/// owns the handle.
		/// </summary>
		public IDataApiDataListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/wearable/DataApi_DataListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
#pragma warning disable 0649
		/// <summary>
		/// Public multicast delegate field; null means no subscriber is attached, and in that case
		/// OnDataChanged does nothing.
		/// </summary>
		public global::System.EventHandler<DataApiDataEventArgs> Handler;
#pragma warning restore 0649

		public void OnDataChanged (global::Android.Gms.Wearable.DataEventBuffer dataEvents)
		{
			// Copying the field to a local first means that a change to Handler between the null
			// check and the call cannot lead to invoking null.
			global::System.EventHandler<DataApiDataEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new DataApiDataEventArgs (dataEvents));
		}

		/// <summary>
		/// Returns true when no handler is attached, for example after every subscriber has been
		/// removed.
		/// </summary>
		internal static bool __IsEmpty (IDataApiDataListenerImplementor value)
		{
			return value.Handler == null;
		}
		
	}
}
