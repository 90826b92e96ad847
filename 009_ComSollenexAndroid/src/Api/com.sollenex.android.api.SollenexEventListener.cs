/*
 * Wraps a Java SollenexEventListener object so managed code can call its onEvent method through
 * JNI, and supplies n_OnEvent so a Java call can reach a managed implementation. It follows the
 * same steps as the MicrotransactionServices wrapper: validate the handle, hold a global reference
 * to the object's class, cache the method ID, and delete argument strings after each call.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexEventListener']"
	[global::Android.Runtime.Register ("com/sollenex/android/api/SollenexEventListener", DoNotGenerateAcw=true)]
	internal partial class ISollenexEventListenerInvoker : global::Java.Lang.Object, ISollenexEventListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class; set in the constructor, then
		/// deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static Com.Sollenex.Android.Api.ISollenexEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.ISollenexEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Stops a handle that does not implement SollenexEventListener from being wrapped as
			// one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sollenex.android.api.SollenexEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so a non-listener object
		/// throws InvalidCastException and no class reference is created.
		/// </summary>
		public ISollenexEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISollenexEventListenerInvoker); }
		}

		static Delegate cb_onEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Ljava_lang_String_Handler ()
		{
			if (cb_onEvent_Ljava_lang_String_ == null)
				cb_onEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Ljava_lang_String_);
			return cb_onEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the receiver and the event string without taking ownership, since the Java caller
		/// still owns both references, and forwards them to the managed OnEvent.
		/// </summary>
		static void n_OnEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.ISollenexEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.ISollenexEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, looked up on class_ref on the first OnEvent call.
		/// </summary>
		IntPtr id_onEvent_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string for p0, calls onEvent with signature (String)void, and deletes the
		/// string's local reference afterwards.
		/// </summary>
		public unsafe void OnEvent (string p0)
		{
			if (id_onEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onEvent_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/sollenex/android/api/SollenexEventListener");
	}

}
