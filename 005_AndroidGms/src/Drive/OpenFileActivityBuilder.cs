/*
 * Lets managed code drive a Java builder object through JNI, so it can set up a file-picking
 * activity and get an IntentSender that starts it. Each Java method has a managed virtual method.
 * That method looks up and caches a JNI method ID, turns its arguments into JNI values, calls into
 * Java and wraps the returned local reference as a managed object. Each method also has a static
 * callback, reached lazily through the handler method named in its Register attribute, which lets
 * Java call a managed override. The setters return a builder, so calls can be chained before
 * Build.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace Android.Gms.Drive
{
	[global::Android.Runtime.Register ("com/google/android/gms/drive/OpenFileActivityBuilder", DoNotGenerateAcw=true)]
	public class OpenFileActivityBuilder : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("EXTRA_RESPONSE_DRIVE_ID")]
		public const string ExtraResponseDriveId = (string) "response_drive_id";

		/// <summary>
		/// Holds the Java class handle; FindClass fills it through the ref on first use, and later
		/// reads return the stored handle.
		/// </summary>
		internal  static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/drive/OpenFileActivityBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each wrapper method compares GetType() with ThresholdType to choose a virtual or a
		/// nonvirtual call, and uses this class handle for the nonvirtual case.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OpenFileActivityBuilder); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected OpenFileActivityBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public OpenFileActivityBuilder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, for example when the runtime built this wrapper around an
			// existing Java object, so no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java peer
			// type, so Java calls on it can reach the managed overrides.
			if (GetType () != typeof (OpenFileActivityBuilder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creating the instance is split into start and finish steps; SetHandle between
				// them lets the wrapper own the new local reference before the Java constructor
				// runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is looked up once and cached in a static field; later
			// constructions reuse it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the delegate that Java invokes for build; the handler method creates it on first
		/// request and returns the same delegate afterwards.
		/// </summary>
		static Delegate cb_build_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
		static Delegate GetBuild_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_build_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_build_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_build_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Called from Java. It finds the managed peers of the builder and of the client without
		/// taking ownership of either, calls the virtual Build (which may be an override), and
		/// hands Java a new local reference to the IntentSender.
		/// </summary>
		static IntPtr n_Build_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			global::Android.Gms.Drive.OpenFileActivityBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (apiClient));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_build_Lcom_google_android_gms_common_api_GoogleApiClient_;
		[Register ("build", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/IntentSender;", "GetBuild_Lcom_google_android_gms_common_api_GoogleApiClient_Handler")]
		public virtual unsafe global::Android.Content.IntentSender Build (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			// The method ID is looked up on the first call only and stays in the static field for
			// later calls.
			if (id_build_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_build_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/IntentSender;");
			global::Android.Content.IntentSender __ret;
			// For the exact type, a normal virtual call is made. For a subclass, the call is
			// nonvirtual so it runs this class's Java implementation instead of routing back to
			// the managed override; that method ID is looked up again on every such call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Content.IntentSender> (JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Content.IntentSender> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/IntentSender;"), new JValue (apiClient)), JniHandleOwnership.TransferLocalRef);
			// TransferLocalRef passes the returned local reference to the wrapper, so it is not
			// deleted separately here.
			return __ret;
		}

		static Delegate cb_setActivityStartFolder_Lcom_google_android_gms_drive_DriveId_;
#pragma warning disable 0169
		static Delegate GetSetActivityStartFolder_Lcom_google_android_gms_drive_DriveId_Handler ()
		{
			if (cb_setActivityStartFolder_Lcom_google_android_gms_drive_DriveId_ == null)
				cb_setActivityStartFolder_Lcom_google_android_gms_drive_DriveId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetActivityStartFolder_Lcom_google_android_gms_drive_DriveId_);
			return cb_setActivityStartFolder_Lcom_google_android_gms_drive_DriveId_;
		}

		/// <summary>
		/// Called from Java. It resolves the managed builder and the DriveId without taking
		/// ownership, then returns a local reference to whatever builder the managed method
		/// returned.
		/// </summary>
		static IntPtr n_SetActivityStartFolder_Lcom_google_android_gms_drive_DriveId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_folder)
		{
			global::Android.Gms.Drive.OpenFileActivityBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Drive.DriveId folder = global::Java.Lang.Object.GetObject<Android.Gms.Drive.DriveId> (native_folder, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActivityStartFolder (folder));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setActivityStartFolder_Lcom_google_android_gms_drive_DriveId_;
		[Register ("setActivityStartFolder", "(Lcom/google/android/gms/drive/DriveId;)Lcom/google/android/gms/drive/OpenFileActivityBuilder;", "GetSetActivityStartFolder_Lcom_google_android_gms_drive_DriveId_Handler")]
		public virtual unsafe global::Android.Gms.Drive.OpenFileActivityBuilder SetActivityStartFolder (global::Android.Gms.Drive.DriveId folder)
		{
			// The method ID is cached the same way as for Build.
			if (id_setActivityStartFolder_Lcom_google_android_gms_drive_DriveId_ == IntPtr.Zero)
				id_setActivityStartFolder_Lcom_google_android_gms_drive_DriveId_ = JNIEnv.GetMethodID (class_ref, "setActivityStartFolder", "(Lcom/google/android/gms/drive/DriveId;)Lcom/google/android/gms/drive/OpenFileActivityBuilder;");
			global::Android.Gms.Drive.OpenFileActivityBuilder __ret;
			// The folder wrapper is passed by its existing handle, so no temporary Java reference
			// is made or freed for it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setActivityStartFolder_Lcom_google_android_gms_drive_DriveId_, new JValue (folder)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActivityStartFolder", "(Lcom/google/android/gms/drive/DriveId;)Lcom/google/android/gms/drive/OpenFileActivityBuilder;"), new JValue (folder)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setActivityTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetActivityTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setActivityTitle_Ljava_lang_String_ == null)
				cb_setActivityTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetActivityTitle_Ljava_lang_String_);
			return cb_setActivityTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java. GetString copies the Java string into a managed string and leaves the
		/// Java reference alone, because Java still owns it.
		/// </summary>
		static IntPtr n_SetActivityTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Android.Gms.Drive.OpenFileActivityBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActivityTitle (title));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setActivityTitle_Ljava_lang_String_;
		[Register ("setActivityTitle", "(Ljava/lang/String;)Lcom/google/android/gms/drive/OpenFileActivityBuilder;", "GetSetActivityTitle_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Drive.OpenFileActivityBuilder SetActivityTitle (string title)
		{
			if (id_setActivityTitle_Ljava_lang_String_ == IntPtr.Zero)
				id_setActivityTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setActivityTitle", "(Ljava/lang/String;)Lcom/google/android/gms/drive/OpenFileActivityBuilder;");
			// NewString makes a Java copy of the title as a local reference. This method owns that
			// reference and deletes it once the call has returned.
			IntPtr native_title = JNIEnv.NewString (title);
			global::Android.Gms.Drive.OpenFileActivityBuilder __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setActivityTitle_Ljava_lang_String_, new JValue (native_title)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActivityTitle", "(Ljava/lang/String;)Lcom/google/android/gms/drive/OpenFileActivityBuilder;"), new JValue (native_title)), JniHandleOwnership.TransferLocalRef);
			// The title reference is freed only after the result has been wrapped, because Java
			// needs the string for the whole call.
			JNIEnv.DeleteLocalRef (native_title);
			return __ret;
		}

		static Delegate cb_setMimeType_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMimeType_arrayLjava_lang_String_Handler ()
		{
			if (cb_setMimeType_arrayLjava_lang_String_ == null)
				cb_setMimeType_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMimeType_arrayLjava_lang_String_);
			return cb_setMimeType_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Called from Java. The Java array is copied into a managed array before the managed
		/// method runs.
		/// </summary>
		static IntPtr n_SetMimeType_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mimeTypes)
		{
			global::Android.Gms.Drive.OpenFileActivityBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] mimeTypes = (string[]) JNIEnv.GetArray (native_mimeTypes, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMimeType (mimeTypes));
			// Copies back element changes the managed method made, so the Java caller sees them.
			// For example, if an override replaces the second of two strings, the Java array's
			// second element is overwritten too.
			if (mimeTypes != null)
				JNIEnv.CopyArray (mimeTypes, native_mimeTypes);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setMimeType_arrayLjava_lang_String_;
		[Register ("setMimeType", "([Ljava/lang/String;)Lcom/google/android/gms/drive/OpenFileActivityBuilder;", "GetSetMimeType_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Android.Gms.Drive.OpenFileActivityBuilder SetMimeType (string[] mimeTypes)
		{
			if (id_setMimeType_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setMimeType_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMimeType", "([Ljava/lang/String;)Lcom/google/android/gms/drive/OpenFileActivityBuilder;");
			// NewArray copies the managed strings into a new Java array held as a local reference,
			// which is passed to the Java method.
			IntPtr native_mimeTypes = JNIEnv.NewArray (mimeTypes);
			global::Android.Gms.Drive.OpenFileActivityBuilder __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setMimeType_arrayLjava_lang_String_, new JValue (native_mimeTypes)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.OpenFileActivityBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMimeType", "([Ljava/lang/String;)Lcom/google/android/gms/drive/OpenFileActivityBuilder;"), new JValue (native_mimeTypes)), JniHandleOwnership.TransferLocalRef);
			// For a non-null array, changes the Java method made to the elements are copied back
			// into the caller's array, and only then is the local reference released.
			if (mimeTypes != null) {
				JNIEnv.CopyArray (native_mimeTypes, mimeTypes);
				JNIEnv.DeleteLocalRef (native_mimeTypes);
			}
			return __ret;
		}

	}
}
