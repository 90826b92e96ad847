/*
 * Lets managed code call videoEventOccured on a Java object that implements the video-event
 * interface, and converts Java-side calls of that method into calls on a managed implementation.
 * Construction validates the handle and pins its runtime class with a global reference. The lookup
 * of the method ID depends on that reference, so it must exist until Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Mediation {
  [global::Android.Runtime.RegisterAttribute ("com/sponsorpay/publisher/mbe/mediation/SPMediationVideoEvent", DoNotGenerateAcw=true)]
  internal partial class ISPMediationVideoEventInvoker : global::Java.Lang.Object, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent {

    /// <summary>
    /// Looked up once for the type and used only by Validate for the instance-of check.
    /// </summary>
    static IntPtr java_class_ref = Android.Runtime.JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/mediation/SPMediationVideoEvent");
  
    /// <summary>
    /// Stays IntPtr.Zero until the constructor sets it, and is zeroed again in Dispose; any call to
    /// VideoEventOccured after Dispose has no class to resolve the method against.
    /// </summary>
    private IntPtr class_ref;
    
		public static global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent> (handle, transfer);
		}
		
		/// <summary>
		/// Evaluated as the argument to the base constructor, so a wrong handle is rejected before
		/// the object wraps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
				            Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.sponsorpay.publisher.mbe.mediation.SPMediationVideoEvent"));
			return handle;
		}
		
		/// <summary>
		/// Releases the global class reference before the base class disposes the wrapped object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public ISPMediationVideoEventInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Reads the class from Handle, which the base constructor has just set, and deletes
			// the temporary local reference once a global copy exists.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISPMediationVideoEventInvoker); }
		}
		
		/// <summary>
		/// Static cache so every instance reuses one wrapped delegate for the native callback.
		/// </summary>
		static Delegate cb_videoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_;

		static Delegate GetVideoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_Handler ()
		{
			if (cb_videoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_ == null)
				cb_videoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_VideoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_);
			return cb_videoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the receiver, string, event object and map without taking ownership, since the
		/// Java caller keeps those references, then calls VideoEventOccured on the managed object.
		/// </summary>
		static void n_VideoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent __this = global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent p1 = global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.VideoEventOccured (p0, p1, p2);
		}

		/// <summary>
		/// Filled lazily on the first outgoing call and kept for this instance.
		/// </summary>
		IntPtr id_videoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_;
		
		public void VideoEventOccured (string p0, global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			if (id_videoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_videoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "videoEventOccured", "(Ljava/lang/String;Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;Ljava/util/Map;)V");
			// Only the newly created string and map references are deleted afterwards; p1 is
			// passed as its existing Java object and is left untouched.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			JNIEnv.CallVoidMethod  (Handle, id_videoEventOccured_Ljava_lang_String_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Ljava_util_Map_, new JValue (native_p0), new JValue ((IJavaObject) p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}
		
	}
}
