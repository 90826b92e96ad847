/*
 * Connects the Java receipt-verification listener interface with managed code in both directions.
 * The invoker wraps a Java listener so managed code can call receiptVerificationComplete on it.
 * The implementor is a Java object backed by managed code. When Java calls its
 * receiptVerificationComplete, it raises the Handler event with the sender given at construction
 * and an event-args object carrying the boolean result.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {

	/// <summary>
	/// Carries the single boolean that Java passes to receiptVerificationComplete; it cannot be
	/// changed after construction.
	/// </summary>
	public class MicrotransactionServicesReceiptVerificationEventArgs : global::System.EventArgs {

		public MicrotransactionServicesReceiptVerificationEventArgs (bool p0)
		{
			this.p0 = p0;
		}
		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("com/kongregate/android/api/MicrotransactionServices$ReceiptVerificationListener", DoNotGenerateAcw=true)]
	internal class IMicrotransactionServicesReceiptVerificationListenerInvoker : Java.Lang.Object, IMicrotransactionServicesReceiptVerificationListener {
		IntPtr class_ref;
		public static IMicrotransactionServicesReceiptVerificationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IMicrotransactionServicesReceiptVerificationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement the listener interface, before
			// the base constructor adopts them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.MicrotransactionServices.ReceiptVerificationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMicrotransactionServicesReceiptVerificationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps a global reference to the object's own class for method lookup and
			// ThresholdClass. The local reference from GetObjectClass is freed immediately, and
			// Dispose deletes the global one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/kongregate/android/api/MicrotransactionServices$ReceiptVerificationListener");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMicrotransactionServicesReceiptVerificationListenerInvoker); }
		}

		static Delegate cb_receiptVerificationComplete_Z;
		static Delegate GetReceiptVerificationComplete_ZHandler ()
		{
			if (cb_receiptVerificationComplete_Z == null)
				cb_receiptVerificationComplete_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ReceiptVerificationComplete_Z);
			return cb_receiptVerificationComplete_Z;
		}

		static void n_ReceiptVerificationComplete_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Sollenex.Android.Api.IMicrotransactionServicesReceiptVerificationListener __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServicesReceiptVerificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReceiptVerificationComplete (p0);
		}

		IntPtr id_receiptVerificationComplete_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='MicrotransactionServices.ReceiptVerificationListener']/method[@name='receiptVerificationComplete' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("receiptVerificationComplete", "(Z)V", "GetReceiptVerificationComplete_ZHandler")]
		public unsafe void ReceiptVerificationComplete (bool p0)
		{
			if (id_receiptVerificationComplete_Z == IntPtr.Zero)
				id_receiptVerificationComplete_Z = JNIEnv.GetMethodID (class_ref, "receiptVerificationComplete", "(Z)V");
			// There is no virtual/non-virtual split here, because this type wraps an existing Java
			// listener and has no managed override to protect.
			JNIEnv.CallVoidMethod (Handle, id_receiptVerificationComplete_Z, new JValue (p0));
		}

	}

	[global::Android.Runtime.Register ("mono/com/kongregate/android/api/MicrotransactionServices_ReceiptVerificationListenerImplementor")]
	internal sealed class IMicrotransactionServicesReceiptVerificationListenerImplementor : Java.Lang.Object, IMicrotransactionServicesReceiptVerificationListener {
		/// <summary>
		/// Passed as the sender argument of every Handler call; it is stored after the Java object
		/// has been created.
		/// </summary>
		object sender;

		public EventHandler<MicrotransactionServicesReceiptVerificationEventArgs> Handler;

		/// <summary>
		/// The Java object is created from the named Java class with its no-argument constructor,
		/// and its local reference is handed to the base with TransferLocalRef.
		/// </summary>
		public IMicrotransactionServicesReceiptVerificationListenerImplementor (object sender) : base (
				JNIEnv.StartCreateInstance ("mono/com/kongregate/android/api/MicrotransactionServices_ReceiptVerificationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void ReceiptVerificationComplete (bool p0)
		{
			// Handler is copied first so that a concurrent unsubscribe between the null check and
			// the call cannot cause a null invocation. With no subscribers, the Java callback is
			// ignored.
			var __h = Handler;
			if (__h != null)
				__h (sender, new MicrotransactionServicesReceiptVerificationEventArgs (p0));
		}

		/// <summary>
		/// Reports whether no handler is attached. It reads value.Handler directly, so value itself
		/// must not be null.
		/// </summary>
		internal static bool __IsEmpty (IMicrotransactionServicesReceiptVerificationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
