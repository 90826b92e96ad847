/*
 * Lets managed code call a Java DriveFolder object through JNI, and lets Java call back into a
 * managed implementation of the same interface. For outbound calls, each public member looks up
 * its Java method ID on first use, against the class reference captured in the constructor. It
 * then packs the arguments as JValue values, calls the Java method and wraps the returned local
 * reference in a managed object. For inbound calls, each static n_ method turns the Java handles
 * into managed wrappers, calls the matching member on the resolved IDriveFolder and returns the
 * result as a local JNI handle. The Get...Handler methods build the delegate for each of those
 * callbacks once and cache it in a static field.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Gms.Common.Apis;
using Android.Gms.Drive;
using Android.Gms.Drive.Events;
using Android.Gms.Drive.Query;

namespace Android.Gms.Drive {
	/// <summary>
	/// The Register attribute binds this type to the Java DriveFolder name, and
	/// DoNotGenerateAcw=true keeps a Java callable wrapper from being generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/drive/DriveFolder", DoNotGenerateAcw=true)]
	internal class IDriveFolderInvoker : Java.Lang.Object, IDriveFolder, IDriveResource {
		/// <summary>
		/// Shared class reference, resolved once when the type is initialised. Validate checks
		/// incoming handles against it, while the instance calls below resolve method IDs through
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/drive/DriveFolder");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is set in the
		/// constructor and deleted in Dispose, and every method-ID lookup in this class goes
		/// through it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the runtime class captured in the constructor to the Java.Lang.Object base as
		/// this object's threshold class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this names the managed type that owns that class reference.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IDriveFolderInvoker); }
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle whose object is not a
		/// DriveFolder throws InvalidCastException before any state is set up. Next, the object's
		/// class is fetched as a local reference and promoted to a global reference so it outlives
		/// the current JNI frame. The local reference is then deleted so it does not stay in the
		/// local reference table.
		/// </summary>
		public IDriveFolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Looks up getDriveId on the first read and keeps the ID in id_getDriveId for later reads.
		/// The result is wrapped with TransferLocalRef, so the returned DriveId takes over the
		/// local reference that CallObjectMethod produced.
		/// </summary>
		public DriveId DriveId {
			get {
				if (id_getDriveId == IntPtr.Zero)
					id_getDriveId = JNIEnv.GetMethodID (class_ref, "getDriveId", "()Lcom/google/android/gms/drive/DriveId;");
				return Java.Lang.Object.GetObject<DriveId> (JNIEnv.CallObjectMethod  (Handle, id_getDriveId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IDriveFolder. The transfer
		/// flag decides whether the wrapper takes over the handle or leaves it with the caller.
		/// </summary>
		public static new IDriveFolder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDriveFolder>   (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when its object is an instance of DriveFolder. Otherwise it
		/// throws, and the message names both the object's actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.drive.DriveFolder"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held, then zeroes the field so a
		/// second Dispose does not delete it again. base.Dispose runs last, after this class has
		/// released its own reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		#region DriveFolder callbacks

		#pragma warning disable 0169
		/// <summary>
		/// Cached JNI-callable delegate for createFile. It stays null until the handler below first
		/// builds it, and is then shared by every instance.
		/// </summary>
		static Delegate cb_createFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_;
		#pragma warning restore 0169

		/// <summary>
		/// Wraps n_CreateFile... with JNINativeWrapper.CreateDelegate on the first call and returns
		/// that same delegate afterwards. The Func type takes one IntPtr for the JNI environment,
		/// one for the Java this, one for each of the three arguments and a final IntPtr for the
		/// result: six type arguments in all.
		/// </summary>
		static Delegate GetCreateFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_Handler ()
		{
			if (cb_createFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_ == null)
				cb_createFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_);
			return cb_createFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_;
		}

		/// <summary>
		/// Entry point for Java calling createFile on a managed implementation. The receiver and
		/// every argument are wrapped with DoNotTransfer, because those references belong to the
		/// Java caller. The managed CreateFile result is converted with ToLocalJniHandle so Java
		/// receives a local reference.
		/// </summary>
		static IntPtr n_CreateFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_changeSet, IntPtr native_contents)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.MetadataChangeSet changeSet = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet> (native_changeSet, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.Contents contents = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Contents> (native_contents, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =JNIEnv.ToLocalJniHandle ( __this.CreateFile (apiClient, changeSet, contents));
			return __ret;
		}

		/// <summary>
		/// Per-instance cache of the createFile method ID. IntPtr.Zero means it has not been looked
		/// up yet, so the first call on each invoker pays for the lookup.
		/// </summary>
		IntPtr id_createFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_;
		/// <summary>
		/// The signature string must match the Java method exactly, or GetMethodID finds nothing.
		/// Each argument goes into a JValue in declared order (client, change set, contents), and
		/// the returned PendingResult local reference is owned by the new wrapper through
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult CreateFile (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, MetadataChangeSet changeSet, Contents contents)
		{
			if (id_createFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_ == IntPtr.Zero)
				id_createFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_ = JNIEnv.GetMethodID (class_ref, "createFile", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/MetadataChangeSet;Lcom/google/android/gms/drive/Contents;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_createFile_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Lcom_google_android_gms_drive_Contents_, new JValue (apiClient), new JValue (changeSet), new JValue (contents)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the createFolder callback, null until first requested.
		/// </summary>
		static Delegate cb_createFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_;
		#pragma warning restore 0169

		/// <summary>
		/// Same lazy pattern as createFile, but with two arguments, so the Func has five IntPtr
		/// type arguments: environment, this, client, change set and the returned handle.
		/// </summary>
		static Delegate GetCreateFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Handler ()
		{
			if (cb_createFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ == null)
				cb_createFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_);
			return cb_createFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_;
		}

		/// <summary>
		/// Maps a Java createFolder call to the managed CreateFolder. The handles are wrapped
		/// without taking ownership, and the result goes back as a local handle.
		/// </summary>
		static IntPtr n_CreateFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_changeSet)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.MetadataChangeSet changeSet = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet> (native_changeSet, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =JNIEnv.ToLocalJniHandle ( __this.CreateFolder (apiClient, changeSet));
			return __ret;
		}

		/// <summary>
		/// Per-instance createFolder method ID; zero until CreateFolder first runs.
		/// </summary>
		IntPtr id_createFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_;
		/// <summary>
		/// Calls the Java createFolder with the client and change set as JValue arguments and wraps
		/// the returned PendingResult, which takes ownership of the local reference.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult CreateFolder (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, MetadataChangeSet changeSet)
		{
			if (id_createFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ == IntPtr.Zero)
				id_createFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ = JNIEnv.GetMethodID (class_ref, "createFolder", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/MetadataChangeSet;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_createFolder_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_, new JValue (apiClient), new JValue (changeSet)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the listChildren callback.
		/// </summary>
		static Delegate cb_listChildren_Lcom_google_android_gms_common_api_GoogleApiClient_;
		#pragma warning restore 0169

		/// <summary>
		/// With one argument, the Func holds four IntPtr types: environment, this, client and the
		/// result.
		/// </summary>
		static Delegate GetListChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_listChildren_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_listChildren_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListChildren_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_listChildren_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Callback for Java listChildren. Only the client needs converting before ListChildren is
		/// called on the resolved managed object.
		/// </summary>
		static IntPtr n_ListChildren_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =JNIEnv.ToLocalJniHandle ( __this.ListChildren (apiClient));
			return __ret;
		}

		/// <summary>
		/// Per-instance listChildren method ID, looked up lazily.
		/// </summary>
		IntPtr id_listChildren_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Resolves listChildren with its single GoogleApiClient parameter, calls it and wraps the
		/// returned PendingResult from the local reference.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult ListChildren (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_listChildren_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_listChildren_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "listChildren", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_listChildren_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the queryChildren callback.
		/// </summary>
		static Delegate cb_queryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_;
		#pragma warning restore 0169

		/// <summary>
		/// Two arguments, so the delegate type is Func with five IntPtr entries, the last being the
		/// returned handle.
		/// </summary>
		static Delegate GetQueryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_Handler ()
		{
			if (cb_queryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ == null)
				cb_queryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_);
			return cb_queryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_;
		}

		/// <summary>
		/// The Java Query argument is wrapped as QueryClass, the managed type this binding uses for
		/// that parameter, before QueryChildren is called.
		/// </summary>
		static IntPtr n_QueryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_query)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.Query.QueryClass query = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Query.QueryClass> (native_query, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =JNIEnv.ToLocalJniHandle ( __this.QueryChildren (apiClient, query));
			return __ret;
		}

		/// <summary>
		/// Per-instance queryChildren method ID, looked up lazily.
		/// </summary>
		IntPtr id_queryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_;
		/// <summary>
		/// Passes the client and query as JValue values, in the order the signature string lists
		/// them, to Java queryChildren.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult QueryChildren (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Drive.Query.QueryClass query)
		{
			if (id_queryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ == IntPtr.Zero)
				id_queryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_ = JNIEnv.GetMethodID (class_ref, "queryChildren", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/query/Query;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_queryChildren_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_query_Query_, new JValue (apiClient), new JValue (query)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getDriveId callback.
		/// </summary>
		static Delegate cb_getDriveId;
		#pragma warning restore 0169

		/// <summary>
		/// A getter callback takes nothing beyond environment and this, so the Func has three
		/// IntPtr types, with the last as the result.
		/// </summary>
		static Delegate GetGetDriveIdHandler ()
		{
			if (cb_getDriveId == null)
				cb_getDriveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDriveId);
			return cb_getDriveId;
		}

		/// <summary>
		/// Resolves the Java receiver to its managed IDriveFolder, reads its DriveId property and
		/// returns that object as a local handle for the Java caller.
		/// </summary>
		static IntPtr n_GetDriveId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DriveId);
		}

		/// <summary>
		/// Per-instance cache for the getDriveId method ID. It is read and set by the DriveId
		/// property near the top of the class.
		/// </summary>
		IntPtr id_getDriveId;
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the addChangeListener callback.
		/// </summary>
		static Delegate cb_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		#pragma warning restore 0169

		/// <summary>
		/// Two arguments, client and listener, so the Func has five IntPtr type arguments.
		/// </summary>
		static Delegate GetAddChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_Handler ()
		{
			if (cb_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ == null)
				cb_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_);
			return cb_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		}

		/// <summary>
		/// Callback for Java addChangeListener. The listener handle is wrapped as
		/// IDriveEventListener without taking ownership before AddChangeListener is called.
		/// </summary>
		static IntPtr n_AddChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_listener)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.Events.IDriveEventListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Events.IDriveEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =JNIEnv.ToLocalJniHandle ( __this.AddChangeListener (apiClient, listener));
			return __ret;
		}

		/// <summary>
		/// Per-instance addChangeListener method ID, looked up lazily.
		/// </summary>
		IntPtr id_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		/// <summary>
		/// The signature names DriveEvent$Listener, the JNI form of the nested Listener type. The
		/// client and listener are passed as JValue values in that order.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult AddChangeListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Drive.Events.IDriveEventListener listener)
		{
			if (id_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ == IntPtr.Zero)
				id_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ = JNIEnv.GetMethodID (class_ref, "addChangeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/events/DriveEvent$Listener;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_addChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_, new JValue (apiClient), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getMetadata callback.
		/// </summary>
		static Delegate cb_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_;
		#pragma warning restore 0169

		/// <summary>
		/// One argument, so four IntPtr types: environment, this, client and the result.
		/// </summary>
		static Delegate GetGetMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Callback for Java getMetadata. It wraps the client and returns the managed GetMetadata
		/// result as a local handle.
		/// </summary>
		static IntPtr n_GetMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =JNIEnv.ToLocalJniHandle ( __this.GetMetadata (apiClient));
			return __ret;
		}

		/// <summary>
		/// Per-instance getMetadata method ID, looked up lazily.
		/// </summary>
		IntPtr id_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Calls Java getMetadata with the client and wraps the returned PendingResult, taking over
		/// its local reference.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult GetMetadata (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_getMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the listParents callback.
		/// </summary>
		static Delegate cb_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_;
		#pragma warning restore 0169

		/// <summary>
		/// One argument, so the Func carries four IntPtr types.
		/// </summary>
		static Delegate GetListParents_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListParents_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Callback for Java listParents. It wraps the client without ownership and hands the
		/// managed ListParents result back as a local handle.
		/// </summary>
		static IntPtr n_ListParents_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =JNIEnv.ToLocalJniHandle ( __this.ListParents (apiClient));
			return __ret;
		}

		/// <summary>
		/// Per-instance listParents method ID, looked up lazily.
		/// </summary>
		IntPtr id_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Calls Java listParents with the client and wraps the returned PendingResult.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult ListParents (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "listParents", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_listParents_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the removeChangeListener callback.
		/// </summary>
		static Delegate cb_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		#pragma warning restore 0169

		/// <summary>
		/// Same shape as the addChangeListener handler: five IntPtr type arguments for environment,
		/// this, client, listener and result.
		/// </summary>
		static Delegate GetRemoveChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_Handler ()
		{
			if (cb_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ == null)
				cb_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_);
			return cb_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		}

		/// <summary>
		/// Callback for Java removeChangeListener. It wraps the client and listener without
		/// ownership and returns the managed result as a local handle.
		/// </summary>
		static IntPtr n_RemoveChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_listener)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.Events.IDriveEventListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.Events.IDriveEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =JNIEnv.ToLocalJniHandle ( __this.RemoveChangeListener (apiClient, listener));
			return __ret;
		}

		/// <summary>
		/// Per-instance removeChangeListener method ID, looked up lazily.
		/// </summary>
		IntPtr id_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_;
		/// <summary>
		/// Uses the same parameter signature as addChangeListener, including the
		/// DriveEvent$Listener form, and passes the client and listener in that order.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult RemoveChangeListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Drive.Events.IDriveEventListener listener)
		{
			if (id_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ == IntPtr.Zero)
				id_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_ = JNIEnv.GetMethodID (class_ref, "removeChangeListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/events/DriveEvent$Listener;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_removeChangeListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_events_DriveEvent_Listener_, new JValue (apiClient), new JValue (listener)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the updateMetadata callback.
		/// </summary>
		static Delegate cb_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_;
		#pragma warning restore 0169

		/// <summary>
		/// Two arguments, client and change set, so the Func has five IntPtr type arguments.
		/// </summary>
		static Delegate GetUpdateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_Handler ()
		{
			if (cb_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ == null)
				cb_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_);
			return cb_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_;
		}

		/// <summary>
		/// Callback for Java updateMetadata. The client and change set are wrapped without
		/// ownership before UpdateMetadata is called on the resolved object.
		/// </summary>
		static IntPtr n_UpdateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_changeSet)
		{
			global::Android.Gms.Drive.IDriveFolder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.IDriveFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.MetadataChangeSet changeSet = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataChangeSet> (native_changeSet, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret =JNIEnv.ToLocalJniHandle ( __this.UpdateMetadata (apiClient, changeSet));
			return __ret;
		}

		/// <summary>
		/// Per-instance updateMetadata method ID, looked up lazily.
		/// </summary>
		IntPtr id_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_;
		/// <summary>
		/// Calls Java updateMetadata with the client and change set as JValue arguments and wraps
		/// the returned PendingResult from its local reference.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult UpdateMetadata (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, MetadataChangeSet changeSet)
		{
			if (id_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ == IntPtr.Zero)
				id_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_ = JNIEnv.GetMethodID (class_ref, "updateMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/drive/MetadataChangeSet;)Lcom/google/android/gms/common/api/PendingResult;");
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_updateMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_drive_MetadataChangeSet_, new JValue (apiClient), new JValue (changeSet)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		#endregion
	}
}
