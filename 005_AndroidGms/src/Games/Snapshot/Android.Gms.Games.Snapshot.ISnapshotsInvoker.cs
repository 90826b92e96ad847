/*
 * Wraps a Java object that implements the snapshots interface so managed code can call it, and
 * also lets Java call into a managed ISnapshots implementation. The constructor checks the
 * handle's type, then keeps a global reference to the object's runtime class. Every wrapper method
 * uses that reference to look up its JNI method ID on first call and cache it. Calls from C# pack
 * their arguments into JValue arrays, invoke the Java method through JNIEnv and wrap any returned
 * local reference. The static n_ callbacks run the other way: they turn incoming JNI handles into
 * managed objects, call the managed implementation and, for object results, return a new local
 * reference.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Gms.Common.Apis;

namespace Android.Gms.Games.Snapshot
{
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw=true stops the build from
	/// generating a Java callable wrapper for this managed type.
	/// </summary>
	[Register ("com/google/android/gms/games/snapshot/Snapshots", DoNotGenerateAcw=true)]
	internal class ISnapshotsInvoker : Java.Lang.Object, ISnapshots
	{
		/// <summary>
		/// Class reference for the Java interface, looked up once when the type is initialised and
		/// used only by Validate's instance check. Dispose releases class_ref, not this field, so
		/// this one stays valid for every instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/snapshot/Snapshots");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface.
		/// Every GetMethodID call resolves against it, so method IDs come from the implementing
		/// class. It is created in the constructor and released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper registered for the handle, or creates one. The transfer
		/// value tells the runtime whether it now owns the JNI reference (TransferLocalRef) or must
		/// leave it to the caller (DoNotTransfer).
		/// </summary>
		public static ISnapshots GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISnapshots> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor call. A handle whose object is not an
		/// instance of the snapshots interface therefore throws InvalidCastException before the
		/// base constructor takes the handle. The message names the object's actual Java class next
		/// to the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.snapshot.Snapshots"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the object handle.
		/// Zeroing the field afterwards makes a second Dispose skip the delete instead of freeing
		/// the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base constructor stores the handle, so Handle is usable in
		/// the body. GetObjectClass yields a local reference that lasts only for the current JNI
		/// frame. Promoting it to a global one lets class_ref live as long as this wrapper, and
		/// deleting the local one keeps the frame's local-reference table from growing with each
		/// wrapper created.
		/// </summary>
		public ISnapshotsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// These overrides of the Java.Lang.Object base report the cached runtime class and, in the
		/// next property, this invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISnapshotsInvoker); }
		}

		/// <summary>
		/// Type-wide delegate for the Java-to-managed commitAndClose callback, built on first
		/// request. All instances share it because the n_ method it wraps is static and receives
		/// the target object as a handle argument.
		/// </summary>
		static Delegate cb_commitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_;

		/// <summary>
		/// Creates the delegate on the first request and returns the same one on every later
		/// request. JNINativeWrapper.CreateDelegate wraps the static n_ method so it can serve as
		/// the native implementation of the Java method. The Func shape is the JNIEnv pointer,
		/// this, and the three object arguments, returning the result handle.
		/// </summary>
		static Delegate GetCommitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Handler ()
		{
			if (cb_commitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_ == null)
				cb_commitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CommitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_);
			return cb_commitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_;
		}

		/// <summary>
		/// Java-to-managed entry point. Each incoming handle is resolved with DoNotTransfer because
		/// the references belong to the Java caller; taking ownership would delete them while Java
		/// still uses them. ToLocalJniHandle turns the managed result into a new local reference
		/// that Java receives as the return value.
		/// </summary>
		static IntPtr n_CommitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_snapshot, IntPtr native_metadataChange)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			ISnapshot snapshot = Java.Lang.Object.GetObject<ISnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			SnapshotMetadataChange metadataChange = Java.Lang.Object.GetObject<SnapshotMetadataChange> (native_metadataChange, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CommitAndClose (apiClient, snapshot, metadataChange));
			return __ret;
		}

		/// <summary>
		/// Method ID cached per instance, not statically, because it is looked up against this
		/// instance's class_ref. IntPtr.Zero means the lookup has not happened yet.
		/// </summary>
		IntPtr id_commitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_;
		/// <summary>
		/// Managed-to-Java call: look up the ID once, pack the arguments, call the Java method on
		/// Handle and wrap the returned local reference. TransferLocalRef makes the returned
		/// wrapper take over that local reference, so nothing is deleted here.
		/// </summary>
		public IPendingResult CommitAndClose (IGoogleApiClient apiClient, ISnapshot snapshot, SnapshotMetadataChange metadataChange)
		{
			// A fresh invoker holds IntPtr.Zero here, so the first CommitAndClose resolves the ID
			// and later calls skip the lookup. The signature string must match the Java
			// declaration exactly, with parameter types in order inside the parentheses and the
			// return type after them, or the lookup fails.
			if (id_commitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_ == IntPtr.Zero)
				id_commitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_ = JNIEnv.GetMethodID (class_ref, "commitAndClose", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/snapshot/Snapshot;Lcom/google/android/gms/games/snapshot/SnapshotMetadataChange;)Lcom/google/android/gms/common/api/PendingResult;");
			// JValue order must follow the signature: client, snapshot, metadata change. No
			// temporary Java strings are created here, unlike the string-taking methods further
			// down, so nothing needs deleting after the call.
			JValue[] __args = new JValue[] { new JValue (apiClient), new JValue (snapshot), new JValue (metadataChange) };
			IPendingResult __ret = Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_commitAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_;

		/// <summary>
		/// Delete has two object parameters, so its callback delegate is a Func of four IntPtrs
		/// (JNIEnv, this, client, metadata) returning the result handle.
		/// </summary>
		static Delegate GetDelete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_Handler ()
		{
			if (cb_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ == null)
				cb_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_);
			return cb_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_;
		}

		/// <summary>
		/// The metadata is resolved as the ISnapshotMetadata interface wrapper, while
		/// CommitAndClose resolves its argument as the SnapshotMetadataChange class. GetObject must
		/// be given the managed type the implementation's parameter declares.
		/// </summary>
		static IntPtr n_Delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_metadata)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			ISnapshotMetadata metadata = Java.Lang.Object.GetObject<ISnapshotMetadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Delete (apiClient, metadata));
			return __ret;
		}

		IntPtr id_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_;
		/// <summary>
		/// Returns the Java delete call's pending result, wrapped as IPendingResult; the arguments
		/// go in the order client then metadata, as in the signature string.
		/// </summary>
		public IPendingResult Delete (IGoogleApiClient apiClient, ISnapshotMetadata metadata)
		{
			if (id_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ == IntPtr.Zero)
				id_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/snapshot/SnapshotMetadata;)Lcom/google/android/gms/common/api/PendingResult;");
			JValue[] __args = new JValue[] { new JValue (apiClient), new JValue (metadata) };
			IPendingResult __ret = Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_discardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_;

		static Delegate GetDiscardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_Handler ()
		{
			// DiscardAndClose returns nothing, so its callback delegate is an Action over the
			// JNIEnv pointer, this and the two object handles rather than a Func.
			if (cb_discardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_ == null)
				cb_discardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DiscardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_);
			return cb_discardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_;
		}

		/// <summary>
		/// Nothing is returned to Java, so no ToLocalJniHandle conversion follows the managed call.
		/// </summary>
		static void n_DiscardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_snapshot)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			ISnapshot snapshot = Java.Lang.Object.GetObject<ISnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			__this.DiscardAndClose (apiClient, snapshot);
		}

		IntPtr id_discardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_;
		/// <summary>
		/// The signature ends in V, so the call goes through CallVoidMethod and there is no
		/// returned reference to wrap.
		/// </summary>
		public void DiscardAndClose (IGoogleApiClient apiClient, ISnapshot snapshot)
		{
			if (id_discardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_ == IntPtr.Zero)
				id_discardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_ = JNIEnv.GetMethodID (class_ref, "discardAndClose", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/snapshot/Snapshot;)V");
			JValue[] __args = new JValue[] { new JValue (apiClient), new JValue (snapshot) };
			JNIEnv.CallVoidMethod (Handle, id_discardAndClose_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_Snapshot_, __args);
		}

		static Delegate cb_getMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_;

		static Delegate GetGetMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			// The Java method returns int, so the delegate's last type argument is int rather than
			// IntPtr.
			if (cb_getMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// The int result crosses JNI as a primitive and goes back unchanged, with no handle
		/// conversion.
		/// </summary>
		static int n_GetMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetMaxCoverImageSize (apiClient);
			return __ret;
		}

		IntPtr id_getMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		public int GetMaxCoverImageSize (IGoogleApiClient apiClient)
		{
			if (id_getMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getMaxCoverImageSize", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I");
			JValue[] __args = new JValue[] { new JValue (apiClient) };
			int __ret = JNIEnv.CallIntMethod (Handle, id_getMaxCoverImageSize_Lcom_google_android_gms_common_api_GoogleApiClient_, __args);
			return __ret;
		}

		static Delegate cb_getMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_;

		static Delegate GetGetMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		static int n_GetMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetMaxDataSize (apiClient);
			return __ret;
		}

		IntPtr id_getMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Same shape as GetMaxCoverImageSize, differing only in the Java method name. Each has its
		/// own cached ID field, so each resolves and calls its own Java method.
		/// </summary>
		public int GetMaxDataSize (IGoogleApiClient apiClient)
		{
			if (id_getMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getMaxDataSize", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I");
			JValue[] __args = new JValue[] { new JValue (apiClient) };
			int __ret = JNIEnv.CallIntMethod (Handle, id_getMaxDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_, __args);
			return __ret;
		}

		/// <summary>
		/// The ZZI suffix follows the JNI type codes of the trailing parameters: boolean, boolean,
		/// int.
		/// </summary>
		static Delegate cb_getSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI;

		static Delegate GetGetSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZIHandler ()
		{
			// The two flags and the count travel as primitives, so the delegate carries bool,
			// bool, int after the four IntPtr handles (JNIEnv, this, client, title) and returns an
			// IntPtr.
			if (cb_getSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI == null)
				cb_getSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, int, IntPtr>) n_GetSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI);
			return cb_getSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI;
		}

		static IntPtr n_GetSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_title, bool allowAddButton, bool allowDelete, int maxSnapshots)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference to Java.
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSelectSnapshotIntent (apiClient, title, allowAddButton, allowDelete, maxSnapshots));
			return __ret;
		}

		IntPtr id_getSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI;
		public Intent GetSelectSnapshotIntent (IGoogleApiClient apiClient, string title, bool allowAddButton, bool allowDelete, int maxSnapshots)
		{
			if (id_getSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI == IntPtr.Zero)
				id_getSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI = JNIEnv.GetMethodID (class_ref, "getSelectSnapshotIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;ZZI)Landroid/content/Intent;");
			// NewString creates a local reference to a Java copy of the title. Nothing else owns
			// it, so this method must delete it, and only after the Java call has returned.
			IntPtr native_title = JNIEnv.NewString (title);
			// Five JValues in signature order: client, title handle, allowAddButton, allowDelete,
			// maxSnapshots.
			JValue[] __args = new JValue[] { new JValue (apiClient), new JValue (native_title), new JValue (allowAddButton), new JValue (allowDelete), new JValue (maxSnapshots) };
			Intent __ret = Java.Lang.Object.GetObject<Intent> (JNIEnv.CallObjectMethod (Handle, id_getSelectSnapshotIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZZI, __args), JniHandleOwnership.TransferLocalRef);
			// Freed once the call is done. The returned Intent holds its own reference through its
			// wrapper and does not depend on this one.
			JNIEnv.DeleteLocalRef (native_title);
			return __ret;
		}

		static Delegate cb_getSnapshotFromBundle_Landroid_os_Bundle_;

		static Delegate GetGetSnapshotFromBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_getSnapshotFromBundle_Landroid_os_Bundle_ == null)
				cb_getSnapshotFromBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSnapshotFromBundle_Landroid_os_Bundle_);
			return cb_getSnapshotFromBundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Unlike the other callbacks, this one takes no client, only the Bundle handle. That is
		/// why its delegate is a Func of three IntPtrs returning one.
		/// </summary>
		static IntPtr n_GetSnapshotFromBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bundle extras = Java.Lang.Object.GetObject<Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSnapshotFromBundle (extras));
			return __ret;
		}

		IntPtr id_getSnapshotFromBundle_Landroid_os_Bundle_;
		/// <summary>
		/// Asks the Java method for snapshot metadata carried in the Bundle and wraps the returned
		/// local reference as ISnapshotMetadata.
		/// </summary>
		public ISnapshotMetadata GetSnapshotFromBundle (Bundle extras)
		{
			if (id_getSnapshotFromBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_getSnapshotFromBundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getSnapshotFromBundle", "(Landroid/os/Bundle;)Lcom/google/android/gms/games/snapshot/SnapshotMetadata;");
			JValue[] __args = new JValue[] { new JValue (extras) };
			ISnapshotMetadata __ret = Java.Lang.Object.GetObject<ISnapshotMetadata> (JNIEnv.CallObjectMethod (Handle, id_getSnapshotFromBundle_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;

		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Z);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		}

		/// <summary>
		/// forceReload arrives as a primitive bool, so only the client handle needs resolving to a
		/// managed object.
		/// </summary>
		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, bool forceReload)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (apiClient, forceReload));
			return __ret;
		}

		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		/// <summary>
		/// A single boolean follows the client, matching the Z before the closing parenthesis in
		/// the signature.
		/// </summary>
		public IPendingResult Load (IGoogleApiClient apiClient, bool forceReload)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;");
			JValue[] __args = new JValue[] { new JValue (apiClient), new JValue (forceReload) };
			IPendingResult __ret = Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Java has two open overloads. Each gets its own delegate and ID field, named after its
		/// full signature, so one overload's cached ID is never used to call the other.
		/// </summary>
		static Delegate cb_open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_;

		static Delegate GetOpen_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_Handler ()
		{
			if (cb_open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ == null)
				cb_open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_);
			return cb_open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_;
		}

		static IntPtr n_Open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_metadata)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			ISnapshotMetadata metadata = Java.Lang.Object.GetObject<ISnapshotMetadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Open (apiClient, metadata));
			return __ret;
		}

		IntPtr id_open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_;
		/// <summary>
		/// Overload that opens the snapshot described by existing metadata; its lookup uses the
		/// SnapshotMetadata signature.
		/// </summary>
		public IPendingResult Open (IGoogleApiClient apiClient, ISnapshotMetadata metadata)
		{
			if (id_open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ == IntPtr.Zero)
				id_open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_ = JNIEnv.GetMethodID (class_ref, "open", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/snapshot/SnapshotMetadata;)Lcom/google/android/gms/common/api/PendingResult;");
			JValue[] __args = new JValue[] { new JValue (apiClient), new JValue (metadata) };
			IPendingResult __ret = Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_open_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_snapshot_SnapshotMetadata_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;

		static Delegate GetOpen_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZHandler ()
		{
			if (cb_open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z == null)
				cb_open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z);
			return cb_open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;
		}

		/// <summary>
		/// fileName is copied into a managed string before the call; createIfNotFound passes
		/// through as a primitive.
		/// </summary>
		static IntPtr n_Open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_fileName, bool createIfNotFound)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Open (apiClient, fileName, createIfNotFound));
			return __ret;
		}

		IntPtr id_open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;
		/// <summary>
		/// Overload that opens by file name. The string is converted to a temporary Java string the
		/// same way as the title in GetSelectSnapshotIntent.
		/// </summary>
		public IPendingResult Open (IGoogleApiClient apiClient, string fileName, bool createIfNotFound)
		{
			if (id_open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z == IntPtr.Zero)
				id_open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "open", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Z)Lcom/google/android/gms/common/api/PendingResult;");
			// This local reference must outlive CallObjectMethod, so it is deleted only after the
			// result is wrapped.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			JValue[] __args = new JValue[] { new JValue (apiClient), new JValue (native_fileName), new JValue (createIfNotFound) };
			IPendingResult __ret = Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_open_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_fileName);
			return __ret;
		}

		/// <summary>
		/// First of two resolveConflict overloads. Like open, each overload keeps separate delegate
		/// and ID fields keyed by its full signature.
		/// </summary>
		static Delegate cb_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_;

		static Delegate GetResolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_Handler ()
		{
			if (cb_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_ == null)
				cb_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_);
			return cb_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_;
		}

		/// <summary>
		/// The conflict ID is copied from its Java string, and the snapshot is resolved as an
		/// ISnapshot wrapper, both without taking ownership.
		/// </summary>
		static IntPtr n_ResolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_conflictId, IntPtr native_snapshot)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string conflictId = JNIEnv.GetString (native_conflictId, JniHandleOwnership.DoNotTransfer);
			ISnapshot snapshot = Java.Lang.Object.GetObject<ISnapshot> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ResolveConflict (apiClient, conflictId, snapshot));
			return __ret;
		}

		IntPtr id_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_;
		/// <summary>
		/// Packs client, conflict ID and snapshot in signature order, and frees the conflict ID's
		/// temporary Java string after the call.
		/// </summary>
		public IPendingResult ResolveConflict (IGoogleApiClient apiClient, string conflictId, ISnapshot snapshot)
		{
			if (id_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_ == IntPtr.Zero)
				id_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_ = JNIEnv.GetMethodID (class_ref, "resolveConflict", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Lcom/google/android/gms/games/snapshot/Snapshot;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_conflictId = JNIEnv.NewString (conflictId);
			JValue[] __args = new JValue[] { new JValue (apiClient), new JValue (native_conflictId), new JValue (snapshot) };
			IPendingResult __ret = Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_Snapshot_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_conflictId);
			return __ret;
		}

		static Delegate cb_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_;

		static Delegate GetResolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_Handler ()
		{
			if (cb_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_ == null)
				cb_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_);
			return cb_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_;
		}

		static IntPtr n_ResolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_conflictId, IntPtr native_snapshotId, IntPtr native_metadataChange, IntPtr native_contents)
		{
			ISnapshots __this = Java.Lang.Object.GetObject<ISnapshots> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string conflictId = JNIEnv.GetString (native_conflictId, JniHandleOwnership.DoNotTransfer);
			string snapshotId = JNIEnv.GetString (native_snapshotId, JniHandleOwnership.DoNotTransfer);
			SnapshotMetadataChange metadataChange = Java.Lang.Object.GetObject<SnapshotMetadataChange> (native_metadataChange, JniHandleOwnership.DoNotTransfer);
			// The global:: prefix makes Android.Gms.Drive.Contents resolve from the root
			// namespace, not relative to Android.Gms.Games.Snapshot.
			global::Android.Gms.Drive.Contents contents = Java.Lang.Object.GetObject<global::Android.Gms.Drive.Contents> (native_contents, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ResolveConflict (apiClient, conflictId, snapshotId, metadataChange, contents));
			return __ret;
		}

		IntPtr id_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_;
		/// <summary>
		/// Five-argument overload taking two strings. Both become temporary Java strings that this
		/// method owns and must free.
		/// </summary>
		public IPendingResult ResolveConflict (IGoogleApiClient apiClient, string conflictId, string snapshotId, SnapshotMetadataChange metadataChange, global::Android.Gms.Drive.Contents contents)
		{
			if (id_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_ == IntPtr.Zero)
				id_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_ = JNIEnv.GetMethodID (class_ref, "resolveConflict", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;Lcom/google/android/gms/games/snapshot/SnapshotMetadataChange;Lcom/google/android/gms/drive/Contents;)Lcom/google/android/gms/common/api/PendingResult;");
			// Two local references are created here, one per string, and both must stay valid
			// until CallObjectMethod returns.
			IntPtr native_conflictId = JNIEnv.NewString (conflictId);
			IntPtr native_snapshotId = JNIEnv.NewString (snapshotId);
			JValue[] __args = new JValue[] { new JValue (apiClient), new JValue (native_conflictId), new JValue (native_snapshotId), new JValue (metadataChange), new JValue (contents) };
			IPendingResult __ret = Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_resolveConflict_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_gms_games_snapshot_SnapshotMetadataChange_Lcom_google_android_gms_drive_Contents_, __args), JniHandleOwnership.TransferLocalRef);
			// Both are deleted only after the call. The order of the two deletes does not matter,
			// since neither reference depends on the other.
			JNIEnv.DeleteLocalRef (native_conflictId);
			JNIEnv.DeleteLocalRef (native_snapshotId);
			return __ret;
		}
	}
}
