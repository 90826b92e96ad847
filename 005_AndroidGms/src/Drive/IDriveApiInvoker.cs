/*
 * Lets managed code call a Java object that implements the Drive API interface through JNI, and
 * gives Java a way to call back into a managed implementation of that same interface. Calls from
 * managed code follow one pattern: each public method looks up its JNI method ID on first use,
 * passes its arguments wrapped in JValue to CallObjectMethod, and wraps the returned local
 * reference as a managed object that owns it. Calls from Java follow another: each static
 * Get...Handler builds and caches a delegate for an n_ method, which turns the incoming handles
 * into managed objects without owning them, calls the interface method on the managed target, and
 * hands back a fresh local handle. The constructor checks the handle against a class reference
 * loaded once for the type. It then holds a global reference to the object's actual runtime class
 * until Dispose, and every method ID lookup depends on that reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Drive
{
	/// <java-name>
	/// com/google/android/gms/drive/DriveApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/drive/DriveApi", DoNotGenerateAcw=true)]
	internal class IDriveApiInvoker : global::Java.Lang.Object, global::Android.Gms.Drive.IDriveApi {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, which may be a
		/// concrete class rather than the interface itself. All method ID lookups use it and
		/// ThresholdClass returns it. Dispose sets it back to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws InvalidCastException before the base class ever receives it or the transfer mode
		/// is applied.
		/// </summary>
		public IDriveApiInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so it can outlive this call, and the
			// local copy is deleted at once so local references do not build up.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the runtime the class to use as the invocation threshold for this wrapper: the
		/// object's own class, held in class_ref, not the interface class that Validate checks
		/// against.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed threshold type, to pair with the Java class
		/// that ThresholdClass returns.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IDriveApiInvoker); }
		}

		/// <summary>
		/// Hides the base static GetObject and resolves the handle as IDriveApi through the generic
		/// lookup, applying the given ownership transfer to the handle.
		/// </summary>
		public static new IDriveApi GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDriveApi>(handle, transfer);
		}

		/// <summary>
		/// Static type check against java_class_ref. It passes for any instance of a class that
		/// implements the interface. On failure the message names the instance's real Java class
		/// and the target interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.drive.DriveApi"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base dispose runs. Resetting the field to
		/// zero means a second Dispose call skips DeleteGlobalRef instead of deleting the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static cache shared by every instance. It stays null until the handler below first asks
		/// for it, and is then reused on every later request.
		/// </summary>
		static Delegate cb_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_;
		/// <summary>
		/// Creates the delegate lazily. The Func type lists the JNI environment, the Java this,
		/// both arguments and the return value, five IntPtr in all. The check has no lock, so
		/// concurrent first calls can each create a delegate, and the last assignment is kept.
		/// </summary>
		static Delegate GetDiscardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Handler ()
		{
			if (cb_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ == null)
				cb_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DiscardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_);
			return cb_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_;
		}

		/// <summary>
		/// Entry point for Java calling discardContents on a managed implementation. All three
		/// incoming handles are borrowed from the Java caller, so each is resolved with
		/// DoNotTransfer and is neither freed nor owned here.
		/// </summary>
		static IntPtr n_DiscardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_contents)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.Contents contents = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Contents> (native_contents, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local JNI handle, which the Java caller then owns.
			// If the managed method returns null, the caller receives a null handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DiscardContents (apiClient, contents));
			return __ret;
		}

		/// <summary>
		/// Method ID cached per instance. Zero means it has not been looked up yet, so the first
		/// DiscardContents call pays for one GetMethodID on class_ref and later calls reuse the
		/// value.
		/// </summary>
		IntPtr id_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_;
		/// <summary>
		/// Signature string: two object parameters, a GoogleApiClient and a Contents, returning a
		/// PendingResult. It must match the Java declaration exactly or GetMethodID fails.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult DiscardContents (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Drive.Contents contents)
		{
			if (id_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ == IntPtr.Zero)
				id_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ = JNIEnv.GetMethodID (class_ref, "discardContents", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/Contents;)Lcom/google/android/gms/common/api/PendingResult;");
			// Both managed arguments are passed as JValue and marshalled through their Java
			// handles. TransferLocalRef lets the returned wrapper take the local reference
			// CallObjectMethod produced, so this method has nothing left to release.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_, new JValue (apiClient), new JValue (contents)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the fetchDriveId callback. It has the same shape as the others: JNI
		/// environment, this, client handle and string handle in, one handle out.
		/// </summary>
		static Delegate cb_fetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		static Delegate GetFetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_fetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_fetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_fetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for fetchDriveId. The Java string arrives as a handle and is copied
		/// into a managed string before the interface method runs.
		/// </summary>
		static IntPtr n_FetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_resourceId)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the characters but leaves the Java caller's
			// string reference alive and owned by the caller.
			string resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FetchDriveId (apiClient, resourceId));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID for fetchDriveId, resolved on first call against the runtime
		/// class.
		/// </summary>
		IntPtr id_fetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		/// <summary>
		/// This is the only outbound method here that creates a Java object for an argument. The
		/// string needs its own Java copy, while the other arguments are already Java-backed
		/// wrappers.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult FetchDriveId (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string resourceId)
		{
			if (id_fetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_fetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchDriveId", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// For example, resourceId "abc" produces a new local reference h to a Java string. The
			// call receives apiClient and h. h is deleted only after CallObjectMethod returns,
			// because Java must still be able to read it during the call.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_fetchDriveId_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (apiClient), new JValue (native_resourceId)), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary string reference. Without this step every call would leave one
			// local reference behind until the thread's JNI frame ends.
			JNIEnv.DeleteLocalRef (native_resourceId);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getAppFolder. It takes three IntPtr (environment, this, client) and
		/// returns one.
		/// </summary>
		static Delegate cb_getAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetGetAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Resolves the borrowed this and client handles, calls GetAppFolder on the managed object,
		/// and turns the returned folder into a local handle for Java.
		/// </summary>
		static IntPtr n_GetAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAppFolder (apiClient));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID for getAppFolder. It stays zero until the first call.
		/// </summary>
		IntPtr id_getAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Unlike the PendingResult methods, this one returns a DriveFolder directly. The signature
		/// ends in DriveFolder, and the result is wrapped as IDriveFolder.
		/// </summary>
		public global::Android.Gms.Drive.IDriveFolder GetAppFolder (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getAppFolder", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/drive/DriveFolder;");
			// The wrapper takes ownership of the returned local reference through
			// TransferLocalRef, following the same ownership rule as the other outbound calls.
			global::Android.Gms.Drive.IDriveFolder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (JNIEnv.CallObjectMethod  (Handle, id_getAppFolder_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getFile callback, created the first time its handler is
		/// requested.
		/// </summary>
		static Delegate cb_getFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_;
		static Delegate GetGetFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_Handler ()
		{
			if (cb_getFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ == null)
				cb_getFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_);
			return cb_getFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_;
		}

		/// <summary>
		/// Java-to-managed path for getFile. The DriveId handle is resolved to a managed DriveId
		/// wrapper without taking ownership, the same as the client.
		/// </summary>
		static IntPtr n_GetFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.DriveId id = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.DriveId> (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFile (apiClient, id));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID for getFile, looked up on class_ref on first use.
		/// </summary>
		IntPtr id_getFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_;
		/// <summary>
		/// The signature takes a client and a DriveId and returns a DriveFile object, not a
		/// PendingResult, so the caller receives the file wrapper synchronously.
		/// </summary>
		public global::Android.Gms.Drive.IDriveFile GetFile (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Drive.DriveId id)
		{
			if (id_getFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ == IntPtr.Zero)
				id_getFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ = JNIEnv.GetMethodID (class_ref, "getFile", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/DriveId;)Lcom/google/android/gms/drive/DriveFile;");
			global::Android.Gms.Drive.IDriveFile __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFile> (JNIEnv.CallObjectMethod  (Handle, id_getFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_, new JValue (apiClient), new JValue (id)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getFolder callback. It has the same five-IntPtr shape as getFile.
		/// </summary>
		static Delegate cb_getFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_;
		static Delegate GetGetFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_Handler ()
		{
			if (cb_getFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ == null)
				cb_getFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_);
			return cb_getFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_;
		}

		/// <summary>
		/// Mirrors the getFile callback but calls GetFolder, returning the folder as a new local
		/// handle.
		/// </summary>
		static IntPtr n_GetFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.DriveId id = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.DriveId> (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFolder (apiClient, id));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID for getFolder.
		/// </summary>
		IntPtr id_getFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_;
		/// <summary>
		/// Same argument list as GetFile, but the Java method returns a DriveFolder, so the result
		/// is wrapped as IDriveFolder.
		/// </summary>
		public global::Android.Gms.Drive.IDriveFolder GetFolder (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Drive.DriveId id)
		{
			if (id_getFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ == IntPtr.Zero)
				id_getFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_ = JNIEnv.GetMethodID (class_ref, "getFolder", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/DriveId;)Lcom/google/android/gms/drive/DriveFolder;");
			global::Android.Gms.Drive.IDriveFolder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (JNIEnv.CallObjectMethod  (Handle, id_getFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_DriveId_, new JValue (apiClient), new JValue (id)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getRootFolder callback, which takes one argument besides the
		/// environment and this.
		/// </summary>
		static Delegate cb_getRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetGetRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Java-to-managed path for getRootFolder. It resolves the client, calls the managed method
		/// and returns a local handle to the folder.
		/// </summary>
		static IntPtr n_GetRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRootFolder (apiClient));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID for getRootFolder.
		/// </summary>
		IntPtr id_getRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Takes only the client and returns a DriveFolder directly, just as GetAppFolder does,
		/// though it looks up a different Java method.
		/// </summary>
		public global::Android.Gms.Drive.IDriveFolder GetRootFolder (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getRootFolder", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/drive/DriveFolder;");
			global::Android.Gms.Drive.IDriveFolder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (JNIEnv.CallObjectMethod  (Handle, id_getRootFolder_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the newContents callback.
		/// </summary>
		static Delegate cb_newContents_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetNewContents_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_newContents_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_newContents_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewContents_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_newContents_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Java-to-managed path for newContents. The managed PendingResult is handed back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_NewContents_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewContents (apiClient));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID for newContents.
		/// </summary>
		IntPtr id_newContents_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Takes only the client and returns a PendingResult, wrapped as IPendingResult with
		/// ownership of the returned local reference.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult NewContents (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_newContents_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_newContents_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "newContents", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_newContents_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for newCreateFileActivityBuilder. The method has no parameters, so the
		/// Func takes only the environment and this, three IntPtr with the return value.
		/// </summary>
		static Delegate cb_newCreateFileActivityBuilder;
		static Delegate GetNewCreateFileActivityBuilderHandler ()
		{
			if (cb_newCreateFileActivityBuilder == null)
				cb_newCreateFileActivityBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewCreateFileActivityBuilder);
			return cb_newCreateFileActivityBuilder;
		}

		/// <summary>
		/// Resolves only the Java this, because there are no arguments to convert, and returns the
		/// builder as a local handle in a single expression.
		/// </summary>
		static IntPtr n_NewCreateFileActivityBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewCreateFileActivityBuilder ());
		}

		/// <summary>
		/// Per-instance method ID for newCreateFileActivityBuilder. The signature "()L...;" means
		/// no parameters and an object result.
		/// </summary>
		IntPtr id_newCreateFileActivityBuilder;
		/// <summary>
		/// Returns a concrete CreateFileActivityBuilder class rather than an interface. No client
		/// argument is passed.
		/// </summary>
		public global::Android.Gms.Drive.CreateFileActivityBuilder NewCreateFileActivityBuilder ()
		{
			if (id_newCreateFileActivityBuilder == IntPtr.Zero)
				id_newCreateFileActivityBuilder = JNIEnv.GetMethodID (class_ref, "newCreateFileActivityBuilder", "()Lcom/google/android/gms/drive/CreateFileActivityBuilder;");
			// CallObjectMethod is called with no JValue arguments. The local reference it returns
			// is handed to the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.CreateFileActivityBuilder> (JNIEnv.CallObjectMethod  (Handle, id_newCreateFileActivityBuilder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for newOpenFileActivityBuilder. It has the same parameterless shape as
		/// the create-file builder.
		/// </summary>
		static Delegate cb_newOpenFileActivityBuilder;
		static Delegate GetNewOpenFileActivityBuilderHandler ()
		{
			if (cb_newOpenFileActivityBuilder == null)
				cb_newOpenFileActivityBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewOpenFileActivityBuilder);
			return cb_newOpenFileActivityBuilder;
		}

		/// <summary>
		/// Parameterless Java-to-managed path that returns the managed open-file builder to Java as
		/// a local handle.
		/// </summary>
		static IntPtr n_NewOpenFileActivityBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewOpenFileActivityBuilder ());
		}

		/// <summary>
		/// Per-instance method ID for newOpenFileActivityBuilder.
		/// </summary>
		IntPtr id_newOpenFileActivityBuilder;
		/// <summary>
		/// Returns a concrete OpenFileActivityBuilder wrapper built from the returned local
		/// reference, with the wrapper owning it.
		/// </summary>
		public global::Android.Gms.Drive.OpenFileActivityBuilder NewOpenFileActivityBuilder ()
		{
			if (id_newOpenFileActivityBuilder == IntPtr.Zero)
				id_newOpenFileActivityBuilder = JNIEnv.GetMethodID (class_ref, "newOpenFileActivityBuilder", "()Lcom/google/android/gms/drive/OpenFileActivityBuilder;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (JNIEnv.CallObjectMethod  (Handle, id_newOpenFileActivityBuilder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the query callback, which takes a client and a query handle.
		/// </summary>
		static Delegate cb_query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_;
		static Delegate GetQuery_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_Handler ()
		{
			if (cb_query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ == null)
				cb_query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_);
			return cb_query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_;
		}

		/// <summary>
		/// Java-to-managed path for query. The Java query object is exposed in managed code as
		/// QueryClass and is resolved without taking ownership.
		/// </summary>
		static IntPtr n_Query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_query)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java type here is com/google/android/gms/drive/query/Query. Its managed wrapper
			// is named QueryClass, so the parameter type in C# differs from the JNI signature
			// name.
			global::Android.Gms.Drive.Query.QueryClass query = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.QueryClass> (native_query, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Query (apiClient, query));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID for query.
		/// </summary>
		IntPtr id_query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_;
		/// <summary>
		/// Passes the client and the QueryClass wrapper's Java handle, and returns the
		/// PendingResult that Java produces.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult Query (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Drive.Query.QueryClass query)
		{
			if (id_query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ == IntPtr.Zero)
				id_query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ = JNIEnv.GetMethodID (class_ref, "query", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/query/Query;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_query_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_, new JValue (apiClient), new JValue (query)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the requestSync callback.
		/// </summary>
		static Delegate cb_requestSync_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetRequestSync_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_requestSync_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_requestSync_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestSync_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_requestSync_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Java-to-managed path for requestSync. It resolves the client, calls the managed method
		/// and returns the result as a local handle.
		/// </summary>
		static IntPtr n_RequestSync_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Drive.IDriveApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestSync (apiClient));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID for requestSync.
		/// </summary>
		IntPtr id_requestSync_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Takes only the client and returns a PendingResult. The method ID lookup and the
		/// ownership of the returned reference follow the same pattern as the other outbound calls.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult RequestSync (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_requestSync_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_requestSync_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "requestSync", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_requestSync_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Class reference looked up once, when the type is first initialized, for the interface
		/// name. Validate is its only user, and it checks every incoming handle against it before
		/// any instance state exists.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/drive/DriveApi");
	}

}
