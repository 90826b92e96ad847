/*
 * Wraps a Java object that implements the validation-event interface so managed code can call its
 * validationEventResult method, and routes calls arriving from Java back into a managed
 * implementation. The constructor checks the handle's type and then keeps a global reference to
 * the object's runtime class. That reference is used to look up the method ID on the first call
 * and is released in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Mediation {
  [global::Android.Runtime.RegisterAttribute ("com/sponsorpay/publisher/mbe/mediation/SPMediationValidationEvent", DoNotGenerateAcw=true)]
  internal partial class ISPMediationValidationEventInvoker : global::Java.Lang.Object, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent {

    /// <summary>
    /// Resolved once when the type is initialized; Validate tests each wrapped handle against this
    /// interface class.
    /// </summary>
    static IntPtr java_class_ref = Android.Runtime.JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/mediation/SPMediationValidationEvent");
  
    /// <summary>
    /// Global reference to the wrapped object's concrete runtime class, not the interface; this
    /// instance owns it and frees it in Dispose.
    /// </summary>
    private IntPtr class_ref;
    
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the base constructor call, so a handle that does not implement the interface
		/// throws InvalidCastException before the wrapper sets up any state.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
				            Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.sponsorpay.publisher.mbe.mediation.SPMediationValidationEvent"));
			return handle;
		}
		
		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose skip the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public ISPMediationValidationEventInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The base constructor has already set Handle here; the local class reference is
			// promoted to a global one and then dropped, so only the global reference outlives
			// this call.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISPMediationValidationEventInvoker); }
		}
		
		/// <summary>
		/// Shared by all instances; the getter builds the wrapped delegate on the first request and
		/// returns that same delegate afterwards.
		/// </summary>
		static Delegate cb_validationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_;

		static Delegate GetValidationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_Handler ()
		{
			if (cb_validationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_ == null)
				cb_validationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ValidationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_);
			return cb_validationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for calls from Java: each argument is converted with DoNotTransfer because
		/// the Java caller still owns those references, and the call is then forwarded to the
		/// managed object behind native__this.
		/// </summary>
		static void n_ValidationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent __this = global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult p1 = global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ValidationEventResult (p0, p1, p2);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID, filled on the first call to
		/// ValidationEventResult and reused after that.
		/// </summary>
		IntPtr id_validationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_;
		
		public void ValidationEventResult (string p0, global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			if (id_validationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_ == IntPtr.Zero)
				id_validationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "validationEventResult", "(Ljava/lang/String;Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoValidationResult;Ljava/util/Map;)V");
			// The string and the map become new local references owned by this method, so both are
			// deleted after the call; p1 is passed through its existing handle and needs no
			// cleanup.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			JNIEnv.CallVoidMethod  (Handle, id_validationEventResult_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Ljava_util_Map_, new JValue (native_p0), new JValue ((IJavaObject) p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}
		
	}
}
