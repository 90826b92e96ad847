/*
 * Wraps Java objects that implement a panorama result interface and a panorama API interface, so
 * managed code can call them and Java can call back into managed implementations. Each invoker
 * checks the incoming handle against a class looked up once per type, before the base constructor
 * takes the handle. It then holds the object's runtime class as a global reference. Managed
 * members look up a JNI method ID on that class on first use, cache it per instance, call it on
 * the handle and wrap the returned local reference. The static n_ methods go the other way, and
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Panorama {

	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/panorama/PanoramaApi$PanoramaResult", DoNotGenerateAcw=true)]
	internal class IPanoramaApiPanoramaResultInvoker : global::Java.Lang.Object, global::Android.Gms.Panorama.IPanoramaApiPanoramaResult {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, the class every method ID here
		/// is looked up on; a local reference would be invalid once the current JNI frame ends.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPanoramaApiPanoramaResultInvoker); }
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		public IPanoramaApiPanoramaResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global one and the
			// local one is deleted at once to free its slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Resolved once when the type initialises and shared by all instances; Validate uses it
		/// only for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/panorama/PanoramaApi$PanoramaResult");
		public global::Android.Content.Intent ViewerIntent {
			get {
				// The ID is zero until the first read and is then reused by this instance, so only
				// the first read pays for the lookup by name and signature.
				if (id_getViewerIntent == IntPtr.Zero)
					id_getViewerIntent = JNIEnv.GetMethodID (class_ref, "getViewerIntent", "()Landroid/content/Intent;");
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// over deleting it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getViewerIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::Android.Gms.Common.Apis.Statuses Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
				// Same lazy-ID pattern as ViewerIntent, with the result wrapped as the managed
				// Statuses type.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base GetObject so the result is typed as the interface; the ownership flag
		/// decides whether the wrapper deletes the handle later.
		/// </summary>
		public static new global::Android.Gms.Panorama.IPanoramaApiPanoramaResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Panorama.IPanoramaApiPanoramaResult> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			// Asks JNI whether the handle's object is an instance of the interface class; the
			// message names both the actual Java class and the expected one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.panorama.PanoramaApi.PanoramaResult"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deletion, so a second Dispose call skips
			// DeleteGlobalRef instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request only and keeps it in a static field, so every
		/// later request gets the same delegate instance.
		/// </summary>
		static Delegate GetGetViewerIntentHandler ()
		{
			if (cb_getViewerIntent == null)
				cb_getViewerIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewerIntent);
			return cb_getViewerIntent;
		}

		/// <summary>
		/// Entry point for Java calling into a managed implementation: DoNotTransfer leaves the
		/// caller's reference to the caller, and the property value goes back as a new local handle
		/// that the Java side receives.
		/// </summary>
		static IntPtr n_GetViewerIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Panorama.IPanoramaApiPanoramaResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Panorama.IPanoramaApiPanoramaResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewerIntent);
		}
		static Delegate cb_getViewerIntent;
		#pragma warning restore 0169
		#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Same pattern as n_GetViewerIntent, returning the Status property as a local handle.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Panorama.IPanoramaApiPanoramaResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Panorama.IPanoramaApiPanoramaResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
		static Delegate cb_getStatus;
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID caches, zero until the matching property is first read.
		/// </summary>
		IntPtr id_getViewerIntent;
		IntPtr id_getStatus;
	}

	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/panorama/PanoramaApi", DoNotGenerateAcw=true)]
	internal class IPanoramaApiInvoker : global::Java.Lang.Object, global::Android.Gms.Panorama.IPanoramaApi {
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPanoramaApiInvoker); }
		}

		/// <summary>
		/// Same construction order as the result invoker: type check first, then a global reference
		/// to the runtime class with the local one released.
		/// </summary>
		public IPanoramaApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/panorama/PanoramaApi");
		/// <summary>
		/// Per-instance caches for the two method IDs, filled on the first call to the matching
		/// method.
		/// </summary>
		IntPtr id_loadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		IntPtr id_loadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;

		public static new global::Android.Gms.Panorama.IPanoramaApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Panorama.IPanoramaApi> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.panorama.PanoramaApi"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		#pragma warning disable 0169
		static Delegate GetLoadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_Handler ()
		{
			if (cb_loadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == null)
				cb_loadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_);
			return cb_loadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		}

		/// <summary>
		/// Wraps the Java receiver, client and URI without taking ownership, since the references
		/// belong to the calling frame, then returns the pending result as a new local handle.
		/// </summary>
		static IntPtr n_LoadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_uri)
		{
			global::Android.Gms.Panorama.IPanoramaApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Panorama.IPanoramaApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadPanoramaInfo (client, uri));
			return __ret;
		}
		static Delegate cb_loadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		#pragma warning restore 0169

		public global::Android.Gms.Common.Apis.IPendingResult LoadPanoramaInfo (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Net.Uri uri)
		{
			if (id_loadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == IntPtr.Zero)
				id_loadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "loadPanoramaInfo", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;");
			// The client and URI are passed as JValue arguments in the order of the JNI signature;
			// the returned local reference is owned by the new wrapper.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_loadPanoramaInfo_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_, new JValue (client), new JValue (uri)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		#pragma warning disable 0169
		static Delegate GetLoadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_Handler ()
		{
			if (cb_loadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == null)
				cb_loadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_);
			return cb_loadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		}

		static IntPtr n_LoadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_uri)
		{
			global::Android.Gms.Panorama.IPanoramaApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Panorama.IPanoramaApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadPanoramaInfoAndGrantAccess (client, uri));
			return __ret;
		}
		static Delegate cb_loadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_;
		#pragma warning restore 0169

		/// <summary>
		/// Same lookup and call pattern as LoadPanoramaInfo, against the Java method of the same
		/// shape but a different name.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult LoadPanoramaInfoAndGrantAccess (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Net.Uri uri)
		{
			if (id_loadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ == IntPtr.Zero)
				id_loadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "loadPanoramaInfoAndGrantAccess", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_loadPanoramaInfoAndGrantAccess_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_net_Uri_, new JValue (client), new JValue (uri)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
