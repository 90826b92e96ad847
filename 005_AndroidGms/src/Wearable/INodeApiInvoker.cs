/*
 * Wraps a Java object that implements the wearable NodeApi interface so managed code can call its
 * four methods through JNI. The static n_ methods and their handler getters run the other way:
 * they let a Java caller reach a managed INodeApi implementation. The constructor checks the
 * handle against the interface class, then keeps a global reference to the object's own runtime
 * class. Each managed method looks up its method ID against that class on first use and caches it
 * on the instance. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wearable {

	[global::Android.Runtime.Register ("com/google/android/gms/wearable/NodeApi", DoNotGenerateAcw=true)]
	internal class INodeApiInvoker : global::Java.Lang.Object, INodeApi {

		/// <summary>
		/// Resolved once, when the type is first used, and read only by Validate to type-check
		/// incoming handles; it stays the interface class, unlike class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wearable/NodeApi");
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface;
		/// every method ID of this instance is looked up against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;


		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws InvalidCastException before the base wrapper takes over the handle.
		/// </summary>
		public INodeApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)

		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global reference for the object's lifetime and the local one
			// is deleted at once.
			var __z = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__z);
			JNIEnv.DeleteLocalRef (__z);
		}


		/// <summary>
		/// Returns the per-instance concrete class, so lookups done through ThresholdClass resolve
		/// against the real implementation class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INodeApiInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject and resolves the handle through the generic lookup with
		/// INodeApi as the target type; the transfer mode decides who owns the handle afterward.
		/// </summary>
		public static new INodeApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INodeApi> (handle, transfer);
		}

		/// <summary>
		/// Static because it must run before the instance exists; by the JNI rule that null is an
		/// instance of every class, a null handle passes. On failure the message names the handle's
		/// runtime class and the Java interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wearable.NodeApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make a second Dispose skip DeleteGlobalRef, so the
			// global reference is freed at most once; base disposal runs last.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Shared by all instances; built on the first request and reused.
		/// </summary>
		static Delegate cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_;
		/// <summary>
		/// Wraps n_AddListener as a delegate taking the JNI environment, the Java this, client and
		/// listener, and returning a JNI handle.
		/// </summary>
		static Delegate GetAddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_Handler ()
		{
			if (cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ == null)
				cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_);
			return cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_;
		}

		/// <summary>
		/// Java-to-managed path: rebuilds managed peers for this, client and listener with
		/// DoNotTransfer because the Java caller still owns those references, calls the managed
		/// AddListener, and hands the result back as a new local reference.
		/// </summary>
		static IntPtr n_AddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_listener)
		{
			global::Android.Gms.Wearable.INodeApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.INodeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Wearable.INodeApiNodeListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.INodeApiNodeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddListener (client, listener));
			return __ret;
		}

		/// <summary>
		/// Per-instance because it is looked up on class_ref, which can differ between wrapped
		/// objects.
		/// </summary>
		IntPtr id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='NodeApi']/method[@name='addListener' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='com.google.android.gms.wearable.NodeApi.NodeListener']]"
		public Android.Gms.Common.Apis.IPendingResult AddListener (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.INodeApiNodeListener listener)
		{
			// Looked up on the first call only; the JNI signature must match the Java method
			// exactly, or the lookup fails.
			if (id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ == IntPtr.Zero)
				id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/NodeApi$NodeListener;)Lcom/google/android/gms/common/api/PendingResult;");
			// TransferLocalRef gives the returned wrapper ownership of the local reference
			// CallObjectMethod produced, so it is not leaked.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_, new JValue (client), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed getConnectedNodes path, created on first request.
		/// </summary>
		static Delegate cb_getConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetGetConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Same pattern as n_AddListener with a single client argument: peers are borrowed, not
		/// owned, and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client)
		{
			global::Android.Gms.Wearable.INodeApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.INodeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConnectedNodes (client));
			return __ret;
		}

		IntPtr id_getConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='NodeApi']/method[@name='getConnectedNodes' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient']]"
		public Android.Gms.Common.Apis.IPendingResult GetConnectedNodes (global::Android.Gms.Common.Apis.IGoogleApiClient client)
		{
			// Lazy, per-instance method ID lookup against the concrete class.
			if (id_getConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getConnectedNodes", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			// The client is passed as an object argument; the result wrapper takes over the
			// returned local reference.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_getConnectedNodes_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (client)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed getLocalNode path.
		/// </summary>
		static Delegate cb_getLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetGetLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Borrows the this and client peers and returns the managed GetLocalNode result to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client)
		{
			global::Android.Gms.Wearable.INodeApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.INodeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLocalNode (client));
			return __ret;
		}

		IntPtr id_getLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='NodeApi']/method[@name='getLocalNode' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient']]"
		public Android.Gms.Common.Apis.IPendingResult GetLocalNode (global::Android.Gms.Common.Apis.IGoogleApiClient client)
		{
			// Method ID is resolved on the first call and reused afterward.
			if (id_getLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getLocalNode", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_getLocalNode_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (client)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed removeListener path; its shape matches
		/// AddListener.
		/// </summary>
		static Delegate cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_;
		static Delegate GetRemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_Handler ()
		{
			if (cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ == null)
				cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_);
			return cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_;
		}

		/// <summary>
		/// Mirrors n_AddListener but calls the managed RemoveListener.
		/// </summary>
		static IntPtr n_RemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_listener)
		{
			global::Android.Gms.Wearable.INodeApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.INodeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Wearable.INodeApiNodeListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.INodeApiNodeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveListener (client, listener));
			return __ret;
		}

		IntPtr id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wearable']/interface[@name='NodeApi']/method[@name='removeListener' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='com.google.android.gms.wearable.NodeApi.NodeListener']]"
		public Android.Gms.Common.Apis.IPendingResult RemoveListener (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.INodeApiNodeListener listener)
		{
			// Uses the same JNI signature shape as addListener, differing only in the method name.
			if (id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ == IntPtr.Zero)
				id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/NodeApi$NodeListener;)Lcom/google/android/gms/common/api/PendingResult;");
			// Both arguments go over as object references; the returned local reference is owned
			// by the result wrapper.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_NodeApi_NodeListener_, new JValue (client), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

}
