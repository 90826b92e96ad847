/*
 * Wraps a Java object that implements the Drive file interface so managed code can call it through
 * JNI, and supplies static callbacks through which Java can call a managed implementation of the
 * same interface. Construction checks the handle against the interface class and keeps a global
 * reference to the object's own runtime class. Each public member looks up its JNI method ID on
 * that class on first use, caches it in an instance field, calls it, and wraps the returned local
 * reference in a managed object that takes ownership of it. The n_ methods go the other way: they
 * wrap raw handles without taking ownership, call the interface member, and return a fresh local
 * reference. Dispose releases the class reference before base disposal.
 */
using Android.Runtime;

using System;
using Android.Gms.Common.Apis;
using Android.Gms.Drive.Events;

namespace Android.Gms.Drive {

	/// <summary>
	/// Binds this managed type to the Java interface name. DoNotGenerateAcw=true means no Android
	/// callable wrapper is produced for it, because it only wraps existing Java objects and is
	/// never created from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/drive/DriveFile", DoNotGenerateAcw=true)]
	internal class IDriveFileInvoker : Java.Lang.Object, IDriveFile {
		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// before the base class takes ownership under the given transfer mode. The body then takes
		/// the object's runtime class as a local reference, promotes it to a global one so it stays
		/// valid past the current JNI call, and deletes the local reference so it does not keep a
		/// slot in the local reference table.
		/// </summary>
		public IDriveFileInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class.
		/// Every method-ID lookup below runs against it. It is set to zero once Dispose has
		/// released it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base Java.Lang.Object the runtime class held in class_ref, so it works with
		/// the same class that every method-ID lookup in this wrapper uses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and names this invoker as the managed type standing for that
		/// Java class.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IDriveFileInvoker); }
		}

		/// <summary>
		/// Static delegate caches, one per callable member. Each stays null until its Get...Handler
		/// method first runs, then all instances share it. The field names carry the JNI parameter
		/// types so that overloads such as the two commit methods get separate slots.
		/// </summary>
		static Delegate cb_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_;
		static Delegate cb_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_;
		static Delegate cb_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_;
		static Delegate cb_openContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_;
		static Delegate cb_getDriveId;
		static Delegate cb_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		static Delegate cb_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate cb_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate cb_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		static Delegate cb_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_;
		/// <summary>
		/// Hides the base static GetObject so callers receive a result already typed as IDriveFile.
		/// It forwards to the generic lookup, which applies the given ownership mode to the handle.
		/// </summary>
		public static new IDriveFile GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IDriveFile> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against java_class_ref, the interface class, rather than against any
		/// concrete class. Any implementing Java object passes. For example, a handle to a
		/// java.lang.String fails with an InvalidCastException whose message names java.lang.String
		/// and the DriveFile interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is a static field initializer, so it is set before the first
			// constructor call reaches this check.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.drive.DriveFile"));
			return handle;
		}

		/// <summary>
		/// The zero check plus the reset let Dispose run more than once without deleting the same
		/// global reference twice. The class reference is dropped before base.Dispose so this
		/// object's own JNI resource is released first.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds on first call, then reuses, the delegate that wraps n_CommitAndCloseContents for
		/// the two-argument overload. Its Func shape is the JNIEnv pointer, the Java this handle
		/// and two argument handles, and it returns an object handle.
		/// </summary>
		static Delegate GetCommitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Handler ()
		{
			if (cb_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ == null)
				cb_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CommitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_);
			return cb_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. The handles belong to the Java caller, so each
		/// wrapper is fetched with DoNotTransfer and never frees them. The managed result is turned
		/// into a new local reference, because Java must receive a reference it can use after the
		/// call returns.
		/// </summary>
		static IntPtr n_CommitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_contents)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			Contents contents = global::Java.Lang.Object.GetObject<Contents> (native_contents, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =  JNIEnv.ToLocalJniHandle (__this.CommitAndCloseContents (apiClient, contents));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache of the JNI method ID. Zero means it has not been looked up yet.
		/// Because the lookup uses this instance's runtime class, the ID is not shared across
		/// instances.
		/// </summary>
		IntPtr id_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_;
		/// <summary>
		/// Resolves commitAndCloseContents by name and the exact JNI signature: two object
		/// parameters and a PendingResult return. It then calls it on this object's handle with
		/// each argument packed in a JValue. TransferLocalRef makes the returned wrapper own, and
		/// later release, the local reference that CallObjectMethod produced.
		/// </summary>
		public IPendingResult CommitAndCloseContents (IGoogleApiClient apiClient, Contents contents)
		{
			if (id_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ == IntPtr.Zero)
				id_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ = JNIEnv.GetMethodID (class_ref, "commitAndCloseContents", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/Contents;)Lcom/google/android/gms/common/api/PendingResult;");
			IPendingResult __ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_, new JValue (apiClient), new JValue (contents)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate factory for the three-argument overload. Its Func has one more IntPtr than the
		/// two-argument version, for the MetadataChangeSet handle.
		/// </summary>
		static Delegate GetCommitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_Handler ()
		{
			if (cb_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_ == null)
				cb_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CommitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_);
			return cb_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_;
		}

		/// <summary>
		/// Same flow as the two-argument callback, with the change set also wrapped without taking
		/// ownership and passed to the three-argument interface method.
		/// </summary>
		static IntPtr n_CommitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_contents, IntPtr native_changeSet)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			Contents contents = global::Java.Lang.Object.GetObject<Contents> (native_contents, JniHandleOwnership.DoNotTransfer);
			MetadataChangeSet changeSet = global::Java.Lang.Object.GetObject<MetadataChangeSet> (native_changeSet, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =  JNIEnv.ToLocalJniHandle (__this.CommitAndCloseContents (apiClient, contents, changeSet));
			return __ret;
		}

		/// <summary>
		/// A separate ID cache is needed because the two commit overloads share a Java name but
		/// differ in signature. Using one slot would call whichever overload was resolved first.
		/// </summary>
		IntPtr id_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_;
		/// <summary>
		/// The signature adds a MetadataChangeSet parameter before the return type, and that is
		/// what picks this Java overload over the two-argument one.
		/// </summary>
		public IPendingResult CommitAndCloseContents (IGoogleApiClient apiClient, Contents contents, MetadataChangeSet changeSet)
		{
			if (id_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_ == IntPtr.Zero)
				id_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_ = JNIEnv.GetMethodID (class_ref, "commitAndCloseContents", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/Contents;Lcom/google/android/gms/drive/MetadataChangeSet;)Lcom/google/android/gms/common/api/PendingResult;");
			IPendingResult __ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_commitAndCloseContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Lcom_google_android_gms_drive_MetadataChangeSet_, new JValue (apiClient), new JValue (contents), new JValue (changeSet)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate factory for DiscardContents. It has the same four-handle shape as the
		/// two-argument commit.
		/// </summary>
		static Delegate GetDiscardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_Handler ()
		{
			if (cb_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ == null)
				cb_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DiscardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_);
			return cb_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_;
		}

		/// <summary>
		/// Wraps the this, client and contents handles without ownership, calls DiscardContents,
		/// and returns its PendingResult as a new local reference.
		/// </summary>
		static IntPtr n_DiscardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_contents)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			Contents contents = global::Java.Lang.Object.GetObject<Contents> (native_contents, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =  JNIEnv.ToLocalJniHandle (__this.DiscardContents (apiClient, contents));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID for discardContents, looked up on first use.
		/// </summary>
		IntPtr id_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_;
		/// <summary>
		/// Same call pattern as CommitAndCloseContents, aimed at discardContents with identical
		/// parameter and return types.
		/// </summary>
		public IPendingResult DiscardContents (IGoogleApiClient apiClient, Contents contents)
		{
			if (id_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ == IntPtr.Zero)
				id_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_ = JNIEnv.GetMethodID (class_ref, "discardContents", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/Contents;)Lcom/google/android/gms/common/api/PendingResult;");
			IPendingResult __ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_discardContents_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_Contents_, new JValue (apiClient), new JValue (contents)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The Func here has an int in fourth place because mode crosses JNI as a primitive value,
		/// not as an object handle.
		/// </summary>
		static Delegate GetOpenContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_Handler ()
		{
			if (cb_openContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_ == null)
				cb_openContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OpenContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_);
			return cb_openContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_;
		}

		/// <summary>
		/// mode is passed through unchanged. Only the client and listener are object handles, and
		/// both are wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_OpenContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, int mode, IntPtr native_listener)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IDriveFileDownloadProgressListener listener = global::Java.Lang.Object.GetObject<IDriveFileDownloadProgressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =  JNIEnv.ToLocalJniHandle (__this.OpenContents (apiClient, mode, listener));
			return __ret;
		}

		/// <summary>
		/// Cached ID for openContents.
		/// </summary>
		IntPtr id_openContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_;
		public IPendingResult OpenContents (IGoogleApiClient apiClient, int mode, IDriveFileDownloadProgressListener listener)
		{
			if (id_openContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_ == IntPtr.Zero)
				id_openContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_ = JNIEnv.GetMethodID (class_ref, "openContents", "(Lcom/google/android/gms/common/api/GoogleApiClient;ILcom/google/android/gms/drive/DriveFile$DownloadProgressListener;)Lcom/google/android/gms/common/api/PendingResult;");
			IPendingResult __ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_openContents_Lcom_google_android_gms_common_api_GoogleApiClient_ILcom_google_android_gms_drive_DriveFile_DownloadProgressListener_, new JValue (apiClient), new JValue (mode), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The property getter takes no arguments, so this delegate has only the JNIEnv and this
		/// handles plus the returned handle.
		/// </summary>
		static Delegate GetGetDriveIdHandler ()
		{
			if (cb_getDriveId == null)
				cb_getDriveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDriveId);
			return cb_getDriveId;
		}

		/// <summary>
		/// Reads the DriveId property of the managed implementation and hands it back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetDriveId (IntPtr jnienv, IntPtr native__this)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DriveId);
		}

		/// <summary>
		/// Cached ID for getDriveId. Only the method ID is cached, not the value it returns.
		/// </summary>
		IntPtr id_getDriveId;
		/// <summary>
		/// Each read makes a fresh JNI call and wraps a new local reference under TransferLocalRef,
		/// so repeated reads always fetch the current value from Java.
		/// </summary>
		public DriveId DriveId {
			get {
				if (id_getDriveId == IntPtr.Zero)
					id_getDriveId = JNIEnv.GetMethodID (class_ref, "getDriveId", "()Lcom/google/android/gms/drive/DriveId;");
				return global::Java.Lang.Object.GetObject<DriveId> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDriveId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate factory for AddChangeListener: the JNIEnv, this, client and listener handles,
		/// returning the result handle.
		/// </summary>
		static Delegate GetAddChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_Handler ()
		{
			if (cb_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ == null)
				cb_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_);
			return cb_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		}

		/// <summary>
		/// The listener handle is wrapped as IDriveEventListener without taking ownership. The Java
		/// side keeps control of its own listener object.
		/// </summary>
		static IntPtr n_AddChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_listener)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IDriveEventListener listener = global::Java.Lang.Object.GetObject<IDriveEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =  JNIEnv.ToLocalJniHandle (__this.AddChangeListener (apiClient, listener));
			return __ret;
		}

		/// <summary>
		/// Cached ID for addChangeListener.
		/// </summary>
		IntPtr id_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		/// <summary>
		/// The listener type appears in JNI form as events/DriveEvent$Listener, a nested type. The
		/// call returns a PendingResult wrapped with ownership of its local reference.
		/// </summary>
		public IPendingResult AddChangeListener (IGoogleApiClient apiClient, IDriveEventListener listener)
		{
			if (id_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ == IntPtr.Zero)
				id_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ = JNIEnv.GetMethodID (class_ref, "addChangeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/events/DriveEvent$Listener;)Lcom/google/android/gms/common/api/PendingResult;");
			IPendingResult __ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_, new JValue (apiClient), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate factory for GetMetadata, which takes only the client handle besides this.
		/// </summary>
		static Delegate GetGetMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Wraps this and the client without ownership, calls GetMetadata, and returns a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =  JNIEnv.ToLocalJniHandle (__this.GetMetadata (apiClient));
			return __ret;
		}

		/// <summary>
		/// Cached ID for getMetadata, resolved on the first call.
		/// </summary>
		IntPtr id_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Calls getMetadata with the client as its only argument, and wraps the PendingResult
		/// under TransferLocalRef.
		/// </summary>
		public IPendingResult GetMetadata (IGoogleApiClient apiClient)
		{
			if (id_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			IPendingResult __ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate factory for ListParents. It has the same three-handle shape as GetMetadata.
		/// </summary>
		static Delegate GetListParents_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListParents_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Same flow as the GetMetadata callback, calling ListParents on the managed
		/// implementation.
		/// </summary>
		static IntPtr n_ListParents_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =  JNIEnv.ToLocalJniHandle (__this.ListParents (apiClient));
			return __ret;
		}

		/// <summary>
		/// Cached ID for listParents.
		/// </summary>
		IntPtr id_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Looks up listParents by its one-argument signature on first use, then calls it and wraps
		/// the result.
		/// </summary>
		public IPendingResult ListParents (IGoogleApiClient apiClient)
		{
			if (id_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "listParents", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			IPendingResult __ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate factory for RemoveChangeListener. It matches AddChangeListener in shape.
		/// </summary>
		static Delegate GetRemoveChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_Handler ()
		{
			if (cb_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ == null)
				cb_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_);
			return cb_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		}

		/// <summary>
		/// Wraps the listener handle the same way the add callback does, so the implementation
		/// receives a listener wrapper built the same way for the removal.
		/// </summary>
		static IntPtr n_RemoveChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_listener)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IDriveEventListener listener = global::Java.Lang.Object.GetObject<IDriveEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =  JNIEnv.ToLocalJniHandle (__this.RemoveChangeListener (apiClient, listener));
			return __ret;
		}

		/// <summary>
		/// Cached ID for removeChangeListener. It is separate from the add ID even though the
		/// signatures match, because the Java method name differs.
		/// </summary>
		IntPtr id_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		/// <summary>
		/// Mirrors AddChangeListener: the same JNI signature with a different method name,
		/// returning a PendingResult owned by the wrapper.
		/// </summary>
		public IPendingResult RemoveChangeListener (IGoogleApiClient apiClient, IDriveEventListener listener)
		{
			if (id_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ == IntPtr.Zero)
				id_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ = JNIEnv.GetMethodID (class_ref, "removeChangeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/events/DriveEvent$Listener;)Lcom/google/android/gms/common/api/PendingResult;");
			IPendingResult __ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_, new JValue (apiClient), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate factory for UpdateMetadata: this, client and change-set handles in, result
		/// handle out.
		/// </summary>
		static Delegate GetUpdateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Handler ()
		{
			if (cb_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ == null)
				cb_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_);
			return cb_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_;
		}

		/// <summary>
		/// Wraps the client and the change set without ownership, calls UpdateMetadata, and returns
		/// the result as a new local reference.
		/// </summary>
		static IntPtr n_UpdateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_changeSet)
		{
			IDriveFile __this = global::Java.Lang.Object.GetObject<IDriveFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			MetadataChangeSet changeSet = global::Java.Lang.Object.GetObject<MetadataChangeSet> (native_changeSet, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =  JNIEnv.ToLocalJniHandle (__this.UpdateMetadata (apiClient, changeSet));
			return __ret;
		}

		/// <summary>
		/// Cached ID for updateMetadata.
		/// </summary>
		IntPtr id_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_;
		/// <summary>
		/// The signature takes the client and a MetadataChangeSet. Both are packed as JValue
		/// arguments, and the returned PendingResult is wrapped under TransferLocalRef.
		/// </summary>
		public IPendingResult UpdateMetadata (IGoogleApiClient apiClient, MetadataChangeSet changeSet)
		{
			if (id_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ == IntPtr.Zero)
				id_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ = JNIEnv.GetMethodID (class_ref, "updateMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/MetadataChangeSet;)Lcom/google/android/gms/common/api/PendingResult;");
			IPendingResult __ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_, new JValue (apiClient), new JValue (changeSet)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Class reference for the interface, found by its JNI name when the type initializes.
		/// Validate uses it to accept any implementing object. This is different from class_ref,
		/// which every method-ID lookup uses.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/drive/DriveFile");
	}
}
