/*
 * Wraps a Java stat-service object whose submit method takes a string and a long. Managed calls go
 * through the invoker, which validates the Java type, keeps a global reference to the object's
 * class and calls submit through a method ID cached per instance. Java reaches managed
 * implementations through n_Submit, which converts the Java string before forwarding the call.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='StatServices']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/StatServices", DoNotGenerateAcw=true)]
	internal class IStatServicesInvoker : Java.Lang.Object, IStatServices {
		IntPtr class_ref;
		public static IStatServices GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.IStatServices> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not an instance of the interface throws InvalidCastException,
			// naming both the actual and the expected Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.StatServices"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStatServicesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Same class-reference setup as the other invokers: a global copy is kept and the
			// local reference is freed before the constructor returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/kongregate/android/api/StatServices");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IStatServicesInvoker); }
		}

		static Delegate cb_submit_Ljava_lang_String_J;
		static Delegate GetSubmit_Ljava_lang_String_JHandler ()
		{
			if (cb_submit_Ljava_lang_String_J == null)
				cb_submit_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_Submit_Ljava_lang_String_J);
			return cb_submit_Ljava_lang_String_J;
		}

		static void n_Submit_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Sollenex.Android.Api.IStatServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IStatServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the argument
			// reference to the JNI caller.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Submit (p0, p1);
		}

		/// <summary>
		/// Looked up on this instance's own class on the first Submit and reused for later calls on
		/// the same instance.
		/// </summary>
		IntPtr id_submit_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='StatServices']/method[@name='submit' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("submit", "(Ljava/lang/String;J)V", "GetSubmit_Ljava_lang_String_JHandler")]
		public unsafe void Submit (string p0, long p1)
		{
			if (id_submit_Ljava_lang_String_J == IntPtr.Zero)
				id_submit_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "submit", "(Ljava/lang/String;J)V");
			// NewString creates a local reference to a new Java string, and p1 is passed as a Java
			// long. The string reference is deleted after the call so that repeated submissions do
			// not pile up local references in the current JNI frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_submit_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
