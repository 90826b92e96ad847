/*
 * Wraps a Java object that implements the common-properties evaluator interface so managed code
 * can read its property map, and lets Java read the map from managed implementations. The
 * constructor checks the handle's Java type, then keeps a global reference to the object's actual
 * class. That per-instance class is used both for method-ID lookup and as ThresholdClass, and
 * Dispose releases it. Maps cross the boundary as JavaDictionary wrappers in both directions.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='CommonPropertiesEvaluator']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/CommonPropertiesEvaluator", DoNotGenerateAcw=true)]
	internal class ICommonPropertiesEvaluatorInvoker : Java.Lang.Object, ICommonPropertiesEvaluator {
		IntPtr class_ref;
		public static ICommonPropertiesEvaluator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Sollenex.Android.Api.ICommonPropertiesEvaluator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor sees the handle, so a handle of the wrong Java type
			// throws InvalidCastException and is never adopted.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.CommonPropertiesEvaluator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// A global reference outlives any JNI call and must be deleted explicitly. Zeroing the
			// field afterwards makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommonPropertiesEvaluatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so a global copy is kept and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/kongregate/android/api/CommonPropertiesEvaluator");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICommonPropertiesEvaluatorInvoker); }
		}

		static Delegate cb_getCommonProperties;
		static Delegate GetGetCommonPropertiesHandler ()
		{
			if (cb_getCommonProperties == null)
				cb_getCommonProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommonProperties);
			return cb_getCommonProperties;
		}

		static IntPtr n_GetCommonProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.ICommonPropertiesEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.ICommonPropertiesEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a local JNI reference, which Java receives as
			// the java.util.Map return value.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.CommonProperties);
		}

		/// <summary>
		/// An instance field rather than a static one, because the ID is looked up on this
		/// instance's own class, which can differ between instances.
		/// </summary>
		IntPtr id_getCommonProperties;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='CommonPropertiesEvaluator']/method[@name='getCommonProperties' and count(parameter)=0]"
		[Register ("getCommonProperties", "()Ljava/util/Map;", "GetGetCommonPropertiesHandler")]
		public unsafe System.Collections.Generic.IDictionary<string, Java.Lang.Object> CommonProperties {
			get {
				if (id_getCommonProperties == IntPtr.Zero)
					id_getCommonProperties = JNIEnv.GetMethodID (class_ref, "getCommonProperties", "()Ljava/util/Map;");
				// TransferLocalRef hands the local reference returned by the Java call to the
				// dictionary wrapper, which then owns it.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCommonProperties), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
