/*
 * Wraps a Java object that implements the MessageApi interface so managed code can call it through
 * IMessageApi, and lets Java call back into a managed IMessageApi. The constructor checks the
 * handle's Java type, then keeps the object's own class as a global reference. Each method looks
 * up its JNI method ID against that class on its first call and caches it. Outgoing calls
 * (AddListener, RemoveListener, SendMessage) turn managed arguments into JNI values, invoke the
 * Java method and wrap the returned local reference as an IPendingResult. The static n_ methods
 * run the other way: they rebuild managed objects from incoming handles, call the managed
 * implementation and return a local JNI handle, and each Get...Handler method creates and caches
 * the delegate for its callback.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Android.Gms.Wearable {
	/// <summary>
	/// Register binds this type to the Java interface name; DoNotGenerateAcw stops a Java callable
	/// wrapper class from being produced, because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/MessageApi", DoNotGenerateAcw=true)]
	internal class IMessageApiInvoker : global::Java.Lang.Object, global::Android.Gms.Wearable.IMessageApi {
		/// <summary>
		/// Resolved once when the type is initialized and shared by all instances; only Validate
		/// uses it, for the instance-of check, while method lookups go through the per-instance
		/// class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wearable/MessageApi");
		/// <summary>
		/// Global reference to the concrete Java class of this instance, taken in the constructor
		/// and released in Dispose; every method ID is looked up against it, so it must be live
		/// before any call is made.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so callers get the wrapper typed as IMessageApi;
		/// transfer says whether the caller's reference on handle is taken over.
		/// </summary>
		public static new IMessageApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Android.Gms.Wearable.IMessageApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the base takes the handle, so a wrong
		/// object fails here with an InvalidCastException naming both the actual and the expected
		/// Java class, instead of failing later at the first method lookup.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wearable.MessageApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is released before base disposal; zeroing it afterwards
			// makes a second Dispose skip the delete rather than free the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only good inside the current JNI
			// frame; promoting it to a global one keeps it valid for later calls, and the local
			// copy is deleted at once so it does not take up a local reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageApiInvoker); }
		}

		/// <summary>
		/// Cached callback delegate for addListener; it stays null until the matching Get...Handler
		/// method first runs and is reused after that.
		/// </summary>
		static Delegate cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps the static n_ method so it can be called from
		/// Java; the Func shape is (jnienv, this, client, listener) returning a JNI handle.
		/// </summary>
		static Delegate GetAddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_Handler ()
		{
			if (cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ == null)
				cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_);
			return cb_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute ()]
		[global::System.Diagnostics.DebuggerHiddenAttribute ()]
		static IntPtr n_AddListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_listener)
		{
			// Every incoming handle belongs to the Java caller's frame, so each one is wrapped
			// with DoNotTransfer and is not released here.
			global::Android.Gms.Wearable.IMessageApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Wearable.IMessageApiMessageListener p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageApiMessageListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The managed IPendingResult is turned into a local JNI reference, which Java receives
			// as the return value of addListener.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddListener (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet, so
		/// each new wrapper does one GetMethodID on its first AddListener call.
		/// </summary>
		IntPtr id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_;
		public global::Android.Gms.Common.Apis.IPendingResult AddListener (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.IMessageApiMessageListener listener)
		{
			// The lookup is keyed by name and JNI signature, (GoogleApiClient,
			// MessageApi$MessageListener) returning PendingResult; the signature must match the
			// Java declaration exactly or the lookup fails.
			if (id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ == IntPtr.Zero)
				id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/MessageApi$MessageListener;)Lcom/google/android/gms/common/api/PendingResult;");
			// client and listener are passed as JValue, which carries their Java handles; the
			// returned local reference goes to GetObject with TransferLocalRef, so the resulting
			// wrapper takes it over and frees it.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_addListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_, new JValue (client), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the removeListener callback, built on first request just like the
		/// addListener one.
		/// </summary>
		static Delegate cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_Handler ()
		{
			if (cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ == null)
				cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_);
			return cb_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute ()]
		[global::System.Diagnostics.DebuggerHiddenAttribute ()]
		static IntPtr n_RemoveListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_listener)
		{
			// Mirrors the addListener callback: the handles are borrowed with DoNotTransfer and
			// the managed result is handed back as a local JNI reference.
			global::Android.Gms.Wearable.IMessageApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Wearable.IMessageApiMessageListener p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageApiMessageListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveListener (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_;
		public global::Android.Gms.Common.Apis.IPendingResult RemoveListener (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Wearable.IMessageApiMessageListener listener)
		{
			// Same signature as addListener, but a different Java method name, so this method has
			// its own cached ID.
			if (id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ == IntPtr.Zero)
				id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wearable/MessageApi$MessageListener;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_removeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wearable_MessageApi_MessageListener_, new JValue (client), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for sendMessage; its Func takes jnienv, this, client, nodeId, path and
		/// data, and returns a JNI handle.
		/// </summary>
		static Delegate cb_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetSendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB == null)
				cb_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB);
			return cb_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute ()]
		[global::System.Diagnostics.DebuggerHiddenAttribute ()]
		static IntPtr n_SendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_nodeId, IntPtr native_path, IntPtr native_data)
		{
			global::Android.Gms.Wearable.IMessageApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			// Java strings become managed strings, and the Java byte array is copied into a new
			// managed byte[].
			string p1 = JNIEnv.GetString (native_nodeId, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SendMessage (p0, p1, p2, p3));
			// p3 is a copy, so any change the managed SendMessage makes to it is written back into
			// the Java array for the Java caller to see; when native_data was null, p3 is null and
			// nothing is copied.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_data);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB;
		public global::Android.Gms.Common.Apis.IPendingResult SendMessage (global::Android.Gms.Common.Apis.IGoogleApiClient client, string nodeId, string path, byte[] data)
		{
			if (id_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;[B)Lcom/google/android/gms/common/api/PendingResult;");
			// Each string and the byte array become new local JNI references owned by this method,
			// which must delete them once the call returns.
			IntPtr native_nodeId = JNIEnv.NewString (nodeId);
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_data = JNIEnv.NewArray (data);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_arrayB, new JValue (client), new JValue (native_nodeId), new JValue (native_path), new JValue (native_data)), JniHandleOwnership.TransferLocalRef);
			// The string references are no longer needed after the call and are freed right away.
			JNIEnv.DeleteLocalRef (native_nodeId);
			JNIEnv.DeleteLocalRef (native_path);
			// The contents of the Java array are copied back into data before its local reference
			// is freed, so the managed array reflects any change the Java method made during the
			// call.
			if (data != null) {
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}
			return __ret;
		}
	}
}
