/*
 * Lets managed code call a Java object that implements
 * com.google.android.gms.games.request.Requests through the IRequests interface, and gives Java
 * static entry points that reach a managed IRequests implementation. The constructor checks the
 * handle against a class reference found once by name, then keeps a global reference to the
 * object's runtime class. Each public method looks up its JNI method ID on first use against that
 * class, turns its arguments into JNI values, calls into Java, wraps the result and frees any
 * local references it made. The static n_ methods run the reverse path: they wrap incoming
 * handles, call the interface method on the managed target and return a new local handle. Dispose
 * releases the global class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Games.Request {

	/// <summary>
	/// The Register attribute binds this type to the Java name
	/// com/google/android/gms/games/request/Requests. DoNotGenerateAcw=true tells the Android build
	/// not to create a Java callable wrapper for it, because it only wraps Java objects that
	/// already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/games/request/Requests", DoNotGenerateAcw=true)]
	internal class IRequestsInvoker : Java.Lang.Object, global::Android.Gms.Games.Request.IRequests {

		/// <summary>
		/// Global reference to the wrapped instance's runtime class, not to the Requests interface
		/// itself. Every method ID lookup below uses it, and ThresholdClass exposes it. It is set
		/// once in the constructor and released and zeroed in Dispose, so it stays valid across JNI
		/// frames until then.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IRequests for a raw handle, reusing a wrapper the runtime already
		/// tracks for that Java object. transfer says whether the caller's reference is handed
		/// over. The new modifier hides the base class's static GetObject with a version typed to
		/// IRequests.
		/// </summary>
		public static new IRequests GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (handle, transfer);
		}

		/// <summary>
		/// Validate runs as the argument to the base constructor, so a handle of an incompatible
		/// class throws InvalidCastException before the base class takes it over under transfer.
		/// </summary>
		public IRequestsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only good inside the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is deleted at once so the slot is not held.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Checks the handle against java_class_ref, the class looked up by name when the type is
		/// initialized. An object whose class is not an instance of Requests throws, and the
		/// message names both the actual class and the expected one. Otherwise the same handle is
		/// returned unchanged for the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is a static field initialized at the bottom of the class, and the
			// type's static initialization has run before this static method executes, so it is
			// already set here.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			{
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.request.Requests"));
			}

			return handle;
		}

		/// <summary>
		/// The zero check skips DeleteGlobalRef when the reference is already gone. Zeroing it
		/// afterwards makes a second Dispose a no-op for this field. The base class's own cleanup
		/// runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			
			base.Dispose (disposing);
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery the runtime class captured in the constructor.
		/// ThresholdType below pairs it with this invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestsInvoker); }
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for Java calls into acceptRequest on a managed implementation. It is
		/// null until the handler getter below first runs and is reused after that. The Func shape
		/// takes the JNI environment, the target object, the client and the request ID, and returns
		/// the result handle.
		/// </summary>
		static Delegate cb_acceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Builds the delegate through JNINativeWrapper.CreateDelegate around n_AcceptRequest… on
		/// the first request and returns the cached one on every later request.
		/// </summary>
		static Delegate GetAcceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_acceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_acceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_acceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java-to-managed calls. Each incoming handle is wrapped with
		/// DoNotTransfer because the Java caller still owns those references, and the request ID is
		/// copied into a managed string. The returned IPendingResult goes back to Java as a new
		/// local reference, which becomes the Java return value.
		/// </summary>
		static IntPtr n_AcceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_requestId)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AcceptRequest (apiClient, requestId));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache of the acceptRequest method ID. Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_acceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Looks up the ID on the first call, using the signature (GoogleApiClient, String)
		/// returning PendingResult. The request ID is copied into a new Java string, and that local
		/// reference is deleted once the call returns. The returned object's local reference goes
		/// to the wrapper through TransferLocalRef, so it needs no separate delete here.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult AcceptRequest (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string requestId)
		{
			if (id_acceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_acceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "acceptRequest", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_acceptRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_requestId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestId);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for acceptRequests. Its shape is the same as the single-ID form, but the
		/// last argument is a java.util.List handle.
		/// </summary>
		static Delegate cb_acceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_;
		static Delegate GetAcceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_Handler ()
		{
			if (cb_acceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ == null)
				cb_acceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_);
			return cb_acceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming Java list is wrapped as an IList&lt;string&gt; through JavaList without
		/// taking ownership of the handle. The managed result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_AcceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_requestIds)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IList<string> requestIds = JavaList<string>.FromJniHandle (native_requestIds, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AcceptRequests (apiClient, requestIds));
			return __ret;
		}

		IntPtr id_acceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_;
		/// <summary>
		/// Converts the managed list into a local Java list handle before the call and deletes that
		/// reference afterwards. The method ID is looked up lazily against the signature
		/// (GoogleApiClient, List) returning PendingResult.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult AcceptRequests (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, IList<string> requestIds)
		{
			if (id_acceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ == IntPtr.Zero)
				id_acceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "acceptRequests", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/util/List;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_requestIds = JavaList<string>.ToLocalJniHandle (requestIds);
			Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_acceptRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_, new JValue (apiClient), new JValue (native_requestIds)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestIds);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for dismissRequest. It has the same shape as acceptRequest: environment,
		/// target, client and ID in, result handle out.
		/// </summary>
		static Delegate cb_dismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate GetDismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_dismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_dismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_dismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the target and client without ownership, copies the ID into a managed string and
		/// returns the managed PendingResult as a new local handle.
		/// </summary>
		static IntPtr n_DismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_requestId)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DismissRequest (apiClient, requestId));
			return __ret;
		}

		IntPtr id_dismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// Follows the same flow as AcceptRequest but against dismissRequest. A temporary Java
		/// string carries the ID, the call goes through the cached method ID, the local string is
		/// then deleted, and the PendingResult wrapper owns the returned reference.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult DismissRequest (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string requestId)
		{
			if (id_dismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_dismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dismissRequest", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_dismissRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_requestId)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestId);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for dismissRequests. The last argument is a java.util.List handle rather
		/// than a string.
		/// </summary>
		static Delegate cb_dismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_;
		static Delegate GetDismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_Handler ()
		{
			if (cb_dismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ == null)
				cb_dismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_);
			return cb_dismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_;
		}

		/// <summary>
		/// The Java list of IDs is wrapped as IList&lt;string&gt; without ownership, the managed
		/// implementation is called, and the result returns as a local handle.
		/// </summary>
		static IntPtr n_DismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_requestIds)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IList<string> requestIds = JavaList<string>.FromJniHandle (native_requestIds, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DismissRequests (apiClient, requestIds));
			return __ret;
		}

		IntPtr id_dismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_;
		/// <summary>
		/// The managed ID list becomes a temporary Java list for the call and is deleted after it.
		/// The result's local reference is owned by the returned wrapper.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult DismissRequests (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, IList<string> requestIds)
		{
			if (id_dismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ == IntPtr.Zero)
				id_dismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "dismissRequests", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/util/List;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_requestIds = JavaList<string>.ToLocalJniHandle (requestIds);
			Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_dismissRequests_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_List_, new JValue (apiClient), new JValue (native_requestIds)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestIds);
			return __ret;
		}

		/// <summary>
		/// This Func has one fewer IntPtr parameter than the request methods, because
		/// getGameRequestsFromBundle takes only a Bundle.
		/// </summary>
		static Delegate cb_getGameRequestsFromBundle_Landroid_os_Bundle_;
		static Delegate GetGetGameRequestsFromBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_getGameRequestsFromBundle_Landroid_os_Bundle_ == null)
				cb_getGameRequestsFromBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGameRequestsFromBundle_Landroid_os_Bundle_);
			return cb_getGameRequestsFromBundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The Bundle handle is wrapped without ownership. The managed list of IGameRequest is
		/// turned into a Java list and returned as a local handle.
		/// </summary>
		static IntPtr n_GetGameRequestsFromBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle extras = global::Java.Lang.Object.GetObject<Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<global::Android.Gms.Games.Request.IGameRequest>.ToLocalJniHandle (__this.GetGameRequestsFromBundle (extras));
			return __ret;
		}

		IntPtr id_getGameRequestsFromBundle_Landroid_os_Bundle_;
		/// <summary>
		/// The Java signature returns java.util.ArrayList. The handle it returns is wrapped as an
		/// IList&lt;IGameRequest&gt; that takes over the local reference, so no delete follows the
		/// call.
		/// </summary>
		public unsafe IList<global::Android.Gms.Games.Request.IGameRequest> GetGameRequestsFromBundle (global::Android.OS.Bundle extras)
		{
			if (id_getGameRequestsFromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_getGameRequestsFromBundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getGameRequestsFromBundle", "(Landroid/os/Bundle;)Ljava/util/ArrayList;");
			IList<global::Android.Gms.Games.Request.IGameRequest> __ret = JavaList<global::Android.Gms.Games.Request.IGameRequest>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGameRequestsFromBundle_Landroid_os_Bundle_, new JValue (extras)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getGameRequestsFromInboxResponse. It takes one Intent handle besides
		/// the environment and target.
		/// </summary>
		static Delegate cb_getGameRequestsFromInboxResponse_Landroid_content_Intent_;
		static Delegate GetGetGameRequestsFromInboxResponse_Landroid_content_Intent_Handler ()
		{
			if (cb_getGameRequestsFromInboxResponse_Landroid_content_Intent_ == null)
				cb_getGameRequestsFromInboxResponse_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGameRequestsFromInboxResponse_Landroid_content_Intent_);
			return cb_getGameRequestsFromInboxResponse_Landroid_content_Intent_;
		}

		/// <summary>
		/// The Intent handle is wrapped without ownership, and the managed result list goes back as
		/// a Java list local handle.
		/// </summary>
		static IntPtr n_GetGameRequestsFromInboxResponse_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent response = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_response, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<global::Android.Gms.Games.Request.IGameRequest>.ToLocalJniHandle (__this.GetGameRequestsFromInboxResponse (response));
			return __ret;
		}

		IntPtr id_getGameRequestsFromInboxResponse_Landroid_content_Intent_;
		/// <summary>
		/// Passes the Intent wrapper straight into JValue, so no temporary reference is created.
		/// The returned ArrayList handle is wrapped with TransferLocalRef, just as in
		/// GetGameRequestsFromBundle.
		/// </summary>
		public unsafe IList<global::Android.Gms.Games.Request.IGameRequest> GetGameRequestsFromInboxResponse (global::Android.Content.Intent response)
		{
			if (id_getGameRequestsFromInboxResponse_Landroid_content_Intent_ == IntPtr.Zero)
				id_getGameRequestsFromInboxResponse_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "getGameRequestsFromInboxResponse", "(Landroid/content/Intent;)Ljava/util/ArrayList;");
			IList<global::Android.Gms.Games.Request.IGameRequest> __ret = JavaList<global::Android.Gms.Games.Request.IGameRequest>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGameRequestsFromInboxResponse_Landroid_content_Intent_, new JValue (response)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getInboxIntent. The client is its only argument.
		/// </summary>
		static Delegate cb_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetGetInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Wraps the client without ownership and returns the managed Intent as a new local handle.
		/// </summary>
		static IntPtr n_GetInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetInboxIntent (apiClient));
			return __ret;
		}

		IntPtr id_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Only the client is passed, so nothing temporary needs freeing. The returned Intent's
		/// local reference is handed to its wrapper.
		/// </summary>
		public unsafe global::Android.Content.Intent GetInboxIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getInboxIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;");
			Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// This Func returns Int32 rather than IntPtr, because the Java method returns a primitive
		/// int (its signature ends in I).
		/// </summary>
		static Delegate cb_getMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetGetMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, Int32>) n_GetMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// The int from the managed implementation is returned as is; no handle conversion is
		/// involved.
		/// </summary>
		static Int32 n_GetMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			Int32 __ret = __this.GetMaxLifetimeDays (apiClient);
			return __ret;
		}

		IntPtr id_getMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// CallIntMethod returns the Java int directly, so there is no wrapper to build and no
		/// reference to clean up.
		/// </summary>
		public unsafe Int32 GetMaxLifetimeDays (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getMaxLifetimeDays", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I");
			Int32 __ret = JNIEnv.CallIntMethod  (Handle, id_getMaxLifetimeDays_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient));
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getMaxPayloadSize, which returns a primitive int like
		/// getMaxLifetimeDays.
		/// </summary>
		static Delegate cb_getMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetGetMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, Int32>) n_GetMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Wraps the target and client, then passes the managed int result straight back to Java.
		/// </summary>
		static Int32 n_GetMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			Int32 __ret = __this.GetMaxPayloadSize (apiClient);
			return __ret;
		}

		IntPtr id_getMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// The method ID is looked up once against the signature (GoogleApiClient) returning I, and
		/// CallIntMethod's value is returned unchanged.
		/// </summary>
		public unsafe Int32 GetMaxPayloadSize (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getMaxPayloadSize", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I");
			Int32 __ret = JNIEnv.CallIntMethod  (Handle, id_getMaxPayloadSize_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient));
			return __ret;
		}

		/// <summary>
		/// The Func lists the Java parameters in order: client handle, int type, byte-array handle,
		/// int lifetime days, Bitmap handle and description string handle, followed by the Intent
		/// return handle.
		/// </summary>
		static Delegate cb_getSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_;
		static Delegate GetGetSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_Handler ()
		{
			if (cb_getSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_ == null)
				cb_getSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_GetSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_);
			return cb_getSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java payload array is copied into a new managed byte[] before the call. After the
		/// managed implementation returns, a non-null payload is copied back into the Java array,
		/// so byte writes made by the implementation reach the Java caller. The icon is wrapped
		/// without ownership, and the description is copied into a managed string.
		/// </summary>
		static IntPtr n_GetSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, int type, IntPtr native_payload, int requestLifetimeDays, IntPtr native_icon, IntPtr native_description)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			byte[] payload = (byte[]) JNIEnv.GetArray (native_payload, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Graphics.Bitmap icon = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_icon, JniHandleOwnership.DoNotTransfer);
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSendIntent (apiClient, type, payload, requestLifetimeDays, icon, description));
			if (payload != null)
				JNIEnv.CopyArray (payload, native_payload);
			return __ret;
		}

		/// <summary>
		/// Per-instance cache of the getSendIntent method ID. Zero until first use.
		/// </summary>
		IntPtr id_getSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_;
		public unsafe global::Android.Content.Intent GetSendIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int type, byte[] payload, int requestLifetimeDays, global::Android.Graphics.Bitmap icon, string description)
		{
			if (id_getSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_ == IntPtr.Zero)
				id_getSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSendIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;I[BILandroid/graphics/Bitmap;Ljava/lang/String;)Landroid/content/Intent;");
			// Copies the payload into a new Java byte array and the description into a new Java
			// string before the call.
			IntPtr native_payload = JNIEnv.NewArray (payload);
			IntPtr native_description = JNIEnv.NewString (description);
			Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getSendIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayBILandroid_graphics_Bitmap_Ljava_lang_String_, new JValue (apiClient), new JValue (type), new JValue (native_payload), new JValue (requestLifetimeDays), new JValue (icon), new JValue (native_description)), JniHandleOwnership.TransferLocalRef);
			// After the call, the Java array is copied back into payload so that any change Java
			// made to the bytes shows up in the caller's array. Its local reference is deleted
			// after that copy.
			if (payload != null) {
				JNIEnv.CopyArray (native_payload, payload);
				JNIEnv.DeleteLocalRef (native_payload);
			}
			// Releases the temporary Java string once the call no longer needs it.
			JNIEnv.DeleteLocalRef (native_description);
			return __ret;
		}

		/// <summary>
		/// This Func carries three int parameters after the client handle, for requestDirection,
		/// types and sortOrder.
		/// </summary>
		static Delegate cb_loadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III;
		static Delegate GetLoadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_IIIHandler ()
		{
			if (cb_loadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III == null)
				cb_loadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_LoadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III);
			return cb_loadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III;
		}

		/// <summary>
		/// The three ints pass through unchanged; only the target and the client need wrapping.
		/// </summary>
		static IntPtr n_LoadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, int requestDirection, int types, int sortOrder)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadRequests (apiClient, requestDirection, types, sortOrder));
			return __ret;
		}

		IntPtr id_loadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III;
		/// <summary>
		/// The signature (GoogleApiClient;III) takes three ints, and the JValues are passed in the
		/// order requestDirection, types, sortOrder. Swapping two of them would still match the
		/// signature but would send the values to the wrong parameters.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult LoadRequests (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int requestDirection, int types, int sortOrder)
		{
			if (id_loadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III == IntPtr.Zero)
				id_loadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III = JNIEnv.GetMethodID (class_ref, "loadRequests", "(Lcom/google/android/gms/common/api/GoogleApiClient;III)Lcom/google/android/gms/common/api/PendingResult;");
			Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_loadRequests_Lcom_google_android_gms_common_api_GoogleApiClient_III, new JValue (apiClient), new JValue (requestDirection), new JValue (types), new JValue (sortOrder)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// This is an Action rather than a Func, because registerRequestListener returns void (its
		/// signature ends in V).
		/// </summary>
		static Delegate cb_registerRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_;
		static Delegate GetRegisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_Handler ()
		{
			if (cb_registerRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_ == null)
				cb_registerRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_);
			return cb_registerRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_;
		}

		/// <summary>
		/// The target, client and listener are all wrapped without ownership. The managed call
		/// returns nothing, so there is no handle to hand back.
		/// </summary>
		static void n_RegisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_listener)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Games.Request.IOnRequestReceivedListener listener = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IOnRequestReceivedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterRequestListener (apiClient, listener);
		}

		IntPtr id_registerRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_;
		/// <summary>
		/// The listener reaches Java through JValue as its Java object handle. CallVoidMethod
		/// produces no result, so nothing is wrapped or freed afterwards.
		/// </summary>
		public unsafe void RegisterRequestListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Games.Request.IOnRequestReceivedListener listener)
		{
			if (id_registerRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_ == IntPtr.Zero)
				id_registerRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_ = JNIEnv.GetMethodID (class_ref, "registerRequestListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/request/OnRequestReceivedListener;)V");
			JNIEnv.CallVoidMethod  (Handle, id_registerRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_request_OnRequestReceivedListener_, new JValue (apiClient), new JValue (listener));
		}

		/// <summary>
		/// Cached delegate for unregisterRequestListener. It is an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_unregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetUnregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_unregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_unregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_unregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Wraps the target and client without ownership and forwards the call to the managed
		/// implementation.
		/// </summary>
		static void n_UnregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Games.Request.IRequests __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Request.IRequests> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterRequestListener (apiClient);
		}

		IntPtr id_unregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Looks up the method ID once against the signature (GoogleApiClient) returning V, then
		/// makes the void call on the wrapped handle.
		/// </summary>
		public unsafe void UnregisterRequestListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_unregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_unregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "unregisterRequestListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;)V");
			JNIEnv.CallVoidMethod  (Handle, id_unregisterRequestListener_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient));
		}

#pragma warning restore 0169

		/// <summary>
		/// Class reference looked up by name when the type is initialized. Validate checks each
		/// incoming handle against it, while method IDs are resolved against class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/request/Requests");

	}
}
