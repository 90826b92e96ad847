/*
 * Exposes the Java Cast media player to .NET, forwarding every call through JNI. Managed calls
 * look up the Java class once and cache each method ID. They call the Java method directly, or
 * nonvirtually when the instance is a managed subclass. Java calls into managed overrides arrive
 * through static n_ callbacks, whose delegates are built lazily by the Get…Handler methods named
 * in each Register attribute. Playback commands take an API client and return a pending result
 * object. The MetadataUpdated and StatusUpdated events attach implementor objects to the Java
 * listener setters. The nested invoker classes wrap Java objects that implement the three nested
 * interfaces.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Support.V4.View;
using Java.IO;
using Android.Gms.Common.Apis;
using Org.Json;

namespace Android.Gms.Cast
{
	/// <summary>
	/// Maps this type to the Java class named in the attribute. DoNotGenerateAcw tells the Android
	/// build not to emit a Java wrapper class for it, because the Java class already exists in the
	/// library.
	/// </summary>
	[Register ("com/google/android/gms/cast/RemoteMediaPlayer", DoNotGenerateAcw=true)]
	public class RemoteMediaPlayer : global::Java.Lang.Object, CastClass.IMessageReceivedCallback
	{
		/// <summary>
		/// Three int values mirroring Java fields of the same names; one of them can be passed as
		/// the int resumeState argument of Seek. Being const, the values are compiled into every
		/// caller, so changing one here has no effect on already built callers until they are
		/// rebuilt.
		/// </summary>
		[Register ("RESUME_STATE_PAUSE")]
		public const int ResumeStatePause = 2;
		[Register ("RESUME_STATE_PLAY")]
		public const int ResumeStatePlay = 1;
		[Register ("RESUME_STATE_UNCHANGED")]
		public const int ResumeStateUnchanged = 0;
		/// <summary>
		/// Five int values (0 to 4) mirroring the Java status fields named in the Register
		/// attributes. Nothing in this class reads them. They are const and copied into callers at
		/// build time, just like the ResumeState group above.
		/// </summary>
		[Register ("STATUS_CANCELED")]
		public const int StatusCanceled = 2;
		[Register ("STATUS_FAILED")]
		public const int StatusFailed = 1;
		[Register ("STATUS_REPLACED")]
		public const int StatusReplaced = 4;
		[Register ("STATUS_SUCCEEDED")]
		public const int StatusSucceeded = 0;
		[Register ("STATUS_TIMED_OUT")]
		public const int StatusTimedOut = 3;

		/// <summary>
		/// Holds the JNI reference to the Java class once it has been found. It starts as
		/// IntPtr.Zero and is filled in by the FindClass call in class_ref, which takes it by ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every member of this class reads the class handle through this property. FindClass with
		/// a ref argument does the lookup on first use only and returns the cached handle
		/// afterwards, so the class is resolved lazily, not when the type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/gms/cast/RemoteMediaPlayer", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class this binding stands for. Each method
		/// compares GetType() against ThresholdType and, for a managed subclass, calls nonvirtually
		/// on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact managed type that the direct, virtual call path is meant for. When GetType()
		/// returns anything else, the instance is a managed subclass and the methods switch to
		/// nonvirtual calls on ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (RemoteMediaPlayer); }
		}

		/// <summary>
		/// Each field holds, through a WeakReference, the implementor object created for one event.
		/// EventHelper reads and replaces it by ref, so repeated subscriptions reuse one
		/// implementor until its handler list empties, without this field keeping it alive.
		/// </summary>
		WeakReference weak_implementor_SetOnMetadataUpdatedListener;
		WeakReference weak_implementor_SetOnStatusUpdatedListener;

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument tells the
		/// base class whether it now owns the given JNI reference or must leave it to the caller.
		/// </summary>
		protected RemoteMediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI method ID of the Java no-argument constructor. It is static, so it is
		/// looked up once per process and then shared by every instance built through the
		/// non-subclass path.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public RemoteMediaPlayer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java created
			// it and the runtime bound it to this managed object, so no second Java instance must
			// be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance is given the subclass type, so the Java
			// object comes from the subclass's own Java wrapper class rather than from the base
			// class. That lets the subclass's overrides be reached from Java.
			if (GetType () != typeof (RemoteMediaPlayer)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
				return;
			}

			// Only the exact RemoteMediaPlayer type reaches this point; the constructor ID is
			// looked up against class_ref on first use and reused afterwards.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creating the instance takes two steps. SetHandle takes ownership of the local
			// reference returned by StartCreateInstance (TransferLocalRef). FinishCreateInstance
			// then runs the Java constructor on that handle.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
		}

		/// <summary>
		/// Each cb_ field caches one delegate that Java uses to call the matching n_ method. The
		/// Get…Handler method named in the Register attribute builds it with
		/// JNINativeWrapper.CreateDelegate on first request and then returns the same instance
		/// every time.
		/// </summary>
		static Delegate cb_getApproximateStreamPosition;
		static Delegate GetGetApproximateStreamPositionHandler ()
		{
			if (cb_getApproximateStreamPosition == null)
				cb_getApproximateStreamPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>)n_GetApproximateStreamPosition);
			return cb_getApproximateStreamPosition;
		}

		/// <summary>
		/// Entry point for Java calls to getApproximateStreamPosition on an object backed by a
		/// managed subclass. It finds the managed peer without taking ownership of the reference
		/// (DoNotTransfer) and returns the value of the virtual property, so an override's result
		/// goes back to Java.
		/// </summary>
		static long n_GetApproximateStreamPosition (IntPtr jnienv, IntPtr native__this)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ApproximateStreamPosition;
		}

		/// <summary>
		/// Method IDs are cached in static fields. This one serves only the direct path. The
		/// subclass path looks its ID up again against ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getApproximateStreamPosition;
		/// <summary>
		/// The value is read from the Java object on every access and is never stored on the
		/// managed side, so two reads in a row can differ while media plays.
		/// </summary>
		public virtual long ApproximateStreamPosition {
			[Register ("getApproximateStreamPosition", "()J", "GetGetApproximateStreamPositionHandler")]
			get {
				if (id_getApproximateStreamPosition == IntPtr.Zero)
					id_getApproximateStreamPosition = JNIEnv.GetMethodID (class_ref, "getApproximateStreamPosition", "()J");
				// All member bodies in this class share this branch. For the exact binding type, a
				// normal virtual JNI call is enough. For a managed subclass, a virtual call would
				// dispatch to the subclass's Java wrapper and come back into the managed override.
				// An override calling base would then recurse without end, so the call is made
				// nonvirtually on ThresholdClass, which runs the Java class's own code.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getApproximateStreamPosition);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApproximateStreamPosition", "()J"));
			}
		}

		static Delegate cb_getMediaInfo;
		static Delegate GetGetMediaInfoHandler ()
		{
			if (cb_getMediaInfo == null)
				cb_getMediaInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetMediaInfo);
			return cb_getMediaInfo;
		}

		static IntPtr n_GetMediaInfo (IntPtr jnienv, IntPtr native__this)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a fresh local JNI reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.MediaInfo);
		}

		static IntPtr id_getMediaInfo;
		/// <summary>
		/// Each access asks Java for its current media info and wraps the result. TransferLocalRef
		/// hands the returned local reference to the wrapper, which then owns it.
		/// </summary>
		public virtual MediaInfo MediaInfo {
			[Register ("getMediaInfo", "()Lcom/google/android/gms/cast/MediaInfo;", "GetGetMediaInfoHandler")]
			get {
				if (id_getMediaInfo == IntPtr.Zero)
					id_getMediaInfo = JNIEnv.GetMethodID (class_ref, "getMediaInfo", "()Lcom/google/android/gms/cast/MediaInfo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<MediaInfo> (JNIEnv.CallObjectMethod (Handle, id_getMediaInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<MediaInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaInfo", "()Lcom/google/android/gms/cast/MediaInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMediaStatus;
		static Delegate GetGetMediaStatusHandler ()
		{
			if (cb_getMediaStatus == null)
				cb_getMediaStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetMediaStatus);
			return cb_getMediaStatus;
		}

		static IntPtr n_GetMediaStatus (IntPtr jnienv, IntPtr native__this)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_GetMediaInfo: the managed getter's result is converted to a local
			// JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.MediaStatus);
		}

		static IntPtr id_getMediaStatus;
		/// <summary>
		/// Read fresh from Java on each access, like MediaInfo. The result wraps whatever status
		/// object Java returns at that moment.
		/// </summary>
		public virtual MediaStatus MediaStatus {
			[Register ("getMediaStatus", "()Lcom/google/android/gms/cast/MediaStatus;", "GetGetMediaStatusHandler")]
			get {
				if (id_getMediaStatus == IntPtr.Zero)
					id_getMediaStatus = JNIEnv.GetMethodID (class_ref, "getMediaStatus", "()Lcom/google/android/gms/cast/MediaStatus;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<MediaStatus> (JNIEnv.CallObjectMethod (Handle, id_getMediaStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<MediaStatus> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaStatus", "()Lcom/google/android/gms/cast/MediaStatus;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNamespace;
		static Delegate GetGetNamespaceHandler ()
		{
			if (cb_getNamespace == null)
				cb_getNamespace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetNamespace);
			return cb_getNamespace;
		}

		static IntPtr n_GetNamespace (IntPtr jnienv, IntPtr native__this)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java string cannot be returned as a .NET string, so NewString creates a new Java
			// string from the managed value and returns its local reference.
			return JNIEnv.NewString (__this.Namespace);
		}

		static IntPtr id_getNamespace;
		public virtual string Namespace {
			[Register ("getNamespace", "()Ljava/lang/String;", "GetGetNamespaceHandler")]
			get {
				if (id_getNamespace == IntPtr.Zero)
					id_getNamespace = JNIEnv.GetMethodID (class_ref, "getNamespace", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string. With TransferLocalRef it
				// also releases the local reference returned by the call, so none is left behind.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNamespace), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNamespace", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStreamDuration;
		static Delegate GetGetStreamDurationHandler ()
		{
			if (cb_getStreamDuration == null)
				cb_getStreamDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>)n_GetStreamDuration);
			return cb_getStreamDuration;
		}

		static long n_GetStreamDuration (IntPtr jnienv, IntPtr native__this)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java call to the virtual StreamDuration property, so a managed override's
			// value is what Java sees.
			return __this.StreamDuration;
		}

		static IntPtr id_getStreamDuration;
		/// <summary>
		/// Like ApproximateStreamPosition, this is a long read from Java on every access, taking
		/// the same virtual or nonvirtual path.
		/// </summary>
		public virtual long StreamDuration {
			[Register ("getStreamDuration", "()J", "GetGetStreamDurationHandler")]
			get {
				if (id_getStreamDuration == IntPtr.Zero)
					id_getStreamDuration = JNIEnv.GetMethodID (class_ref, "getStreamDuration", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getStreamDuration);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStreamDuration", "()J"));
			}
		}

		/// <summary>
		/// Lets .NET code subscribe to metadata updates with an ordinary event instead of a Java
		/// listener object. Both accessors go through the weak implementor field and the
		/// SetOnMetadataUpdatedListener setter. A direct call to that setter passes through the
		/// same Java method the event relies on.
		/// </summary>
		public event EventHandler MetadataUpdated {
			add {
				// If the weak field holds no live implementor, EventHelper creates one through the
				// factory method, registers it with Java through the setter, stores it in the
				// field, and then appends value to its Handler. Later subscriptions only append to
				// the existing implementor.
				global::Java.Interop.EventHelper.AddEventHandler<IOnMetadataUpdatedListener, IOnMetadataUpdatedListenerImplementor> (
						ref weak_implementor_SetOnMetadataUpdatedListener,
						__CreateIOnMetadataUpdatedListenerImplementor,
						SetOnMetadataUpdatedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value from the implementor's Handler. When __IsEmpty then reports no
				// handlers left, the lambda calls the setter with null, which detaches the
				// implementor from the Java side.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnMetadataUpdatedListener, IOnMetadataUpdatedListenerImplementor> (
						ref weak_implementor_SetOnMetadataUpdatedListener,
						IOnMetadataUpdatedListenerImplementor.__IsEmpty,
						__v => SetOnMetadataUpdatedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Same arrangement as MetadataUpdated, but for status updates. It uses its own weak field,
		/// implementor type and Java setter, so the two events are added and removed independently.
		/// </summary>
		public event EventHandler StatusUpdated {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnStatusUpdatedListener, IOnStatusUpdatedListenerImplementor> (
						ref weak_implementor_SetOnStatusUpdatedListener,
						__CreateIOnStatusUpdatedListenerImplementor,
						SetOnStatusUpdatedListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnStatusUpdatedListener, IOnStatusUpdatedListenerImplementor> (
						ref weak_implementor_SetOnStatusUpdatedListener,
						IOnStatusUpdatedListenerImplementor.__IsEmpty,
						__v => SetOnStatusUpdatedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The four Load overloads share one Java method name and differ only in their JNI
		/// signature. Each overload therefore has its own cb_ field, handler getter, n_ callback
		/// and ID field, with the signature spelled into each name.
		/// </summary>
		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_;
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Handler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_;
		}

		/// <summary>
		/// Called by Java when load is invoked on an object backed by a managed subclass. The API
		/// client and media info are wrapped without taking ownership, passed to the virtual
		/// two-argument Load, and the returned pending result goes back as a new local reference.
		/// </summary>
		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_mediaInfo)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because these references belong to the Java caller; taking them would
			// release references Java still expects to use.
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			MediaInfo mediaInfo = global::Java.Lang.Object.GetObject<MediaInfo> (native_mediaInfo, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (apiClient, mediaInfo));
			return __ret;
		}

		static IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_;
		[Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/MediaInfo;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Handler")]
		public virtual IPendingResult Load (IGoogleApiClient apiClient, MediaInfo mediaInfo)
		{
			// The same signature string serves both the cached lookup and the nonvirtual lookup.
			// It must match the Java method exactly, or GetMethodID finds nothing.
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/MediaInfo;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ = JNIEnv.GetMethodID (class_ref, "load", signature);
			// The JValue array must follow the Java parameter order in the signature: API client
			// first, then media info.
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (mediaInfo) };
			// The returned PendingResult is wrapped as IPendingResult with TransferLocalRef, so
			// the wrapper owns the local reference produced by the call on either branch.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z;
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZHandler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>)n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z;
		}

		/// <summary>
		/// The bool autoplay arrives as a JNI primitive and is passed through unchanged; only the
		/// two object arguments need wrapping.
		/// </summary>
		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_mediaInfo, bool autoplay)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			MediaInfo mediaInfo = global::Java.Lang.Object.GetObject<MediaInfo> (native_mediaInfo, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (apiClient, mediaInfo, autoplay));
			return __ret;
		}

		static IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z;
		[Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/MediaInfo;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZHandler")]
		public virtual IPendingResult Load (IGoogleApiClient apiClient, MediaInfo mediaInfo, bool autoplay)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/MediaInfo;Z)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z = JNIEnv.GetMethodID (class_ref, "load", signature);
			// Three JValues in signature order: client, media info, then the autoplay flag.
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (mediaInfo), new JValue (autoplay) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_Z, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ;
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJHandler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long, IntPtr>)n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ;
		}

		/// <summary>
		/// Adds playPosition, a long that travels as a JNI primitive (J), to the autoplay variant;
		/// no conversion is needed.
		/// </summary>
		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_mediaInfo, bool autoplay, long playPosition)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			MediaInfo mediaInfo = global::Java.Lang.Object.GetObject<MediaInfo> (native_mediaInfo, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (apiClient, mediaInfo, autoplay, playPosition));
			return __ret;
		}

		static IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ;
		[Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/MediaInfo;ZJ)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJHandler")]
		public virtual IPendingResult Load (IGoogleApiClient apiClient, MediaInfo mediaInfo, bool autoplay, long playPosition)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/MediaInfo;ZJ)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ = JNIEnv.GetMethodID (class_ref, "load", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (mediaInfo), new JValue (autoplay), new JValue (playPosition) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJ, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_;
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_Handler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_ == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, long, IntPtr, IntPtr>)n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_;
		}

		/// <summary>
		/// The fifth argument, a Java JSONObject, is wrapped with DoNotTransfer like the other
		/// object parameters before the managed overload is called.
		/// </summary>
		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_mediaInfo, bool autoplay, long playPosition, IntPtr native_customData)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			MediaInfo mediaInfo = global::Java.Lang.Object.GetObject<MediaInfo> (native_mediaInfo, JniHandleOwnership.DoNotTransfer);
			JSONObject customData = global::Java.Lang.Object.GetObject<JSONObject> (native_customData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (apiClient, mediaInfo, autoplay, playPosition, customData));
			return __ret;
		}

		static IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_;
		/// <summary>
		/// Carries every load option plus an application-defined JSONObject, which is handed to
		/// Java as its reference.
		/// </summary>
		[Register ("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/MediaInfo;ZJLorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_Handler")]
		public virtual IPendingResult Load (IGoogleApiClient apiClient, MediaInfo mediaInfo, bool autoplay, long playPosition, JSONObject customData)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/MediaInfo;ZJLorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_ == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "load", signature);
			// Five JValues matching (GoogleApiClient, MediaInfo, Z, J, JSONObject) in that order;
			// reordering them would misalign the arguments with the signature.
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (mediaInfo), new JValue (autoplay), new JValue (playPosition), new JValue (customData) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_MediaInfo_ZJLorg_json_JSONObject_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// OnMessageReceived is the one member here returning void, so its delegate is an Action
		/// rather than a Func.
		/// </summary>
		static Delegate cb_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetOnMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_);
			return cb_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java delivers a message to a managed subclass's override. The device is
		/// wrapped and both strings are copied to .NET strings, all without taking ownership,
		/// before the virtual method is called.
		/// </summary>
		static void n_OnMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_castDevice, IntPtr native__namespace, IntPtr native_message)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CastDevice castDevice = global::Java.Lang.Object.GetObject<CastDevice> (native_castDevice, JniHandleOwnership.DoNotTransfer);
			// @namespace escapes the C# keyword so the parameter can keep the Java name. GetString
			// with DoNotTransfer copies the text and leaves the Java reference alone.
			string @namespace = JNIEnv.GetString (native__namespace, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageReceived (castDevice, @namespace, message);
		}

		static IntPtr id_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_;
		[Register ("onMessageReceived", "(Lcom/google/android/gms/cast/CastDevice;Ljava/lang/String;Ljava/lang/String;)V", "GetOnMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void OnMessageReceived (CastDevice castDevice, string @namespace, string message)
		{
			const string signature = "(Lcom/google/android/gms/cast/CastDevice;Ljava/lang/String;Ljava/lang/String;)V";
			if (id_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMessageReceived", signature);
			// Both strings become new Java strings with local references, created before the call
			// because JValue needs JNI handles, not .NET strings.
			IntPtr native__namespace = JNIEnv.NewString (@namespace);
			IntPtr native_message = JNIEnv.NewString (message);
			JValue[] args = new JValue[] { new JValue (castDevice), new JValue (native__namespace), new JValue (native_message) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMessageReceived", signature), args);
			// Releasing the two local references only after the Java call returns keeps the
			// strings valid while Java reads them. Without these deletes, each call would leave
			// two local references behind.
			JNIEnv.DeleteLocalRef (native__namespace);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static Delegate cb_pause_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetPause_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_pause_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_pause_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Pause_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_pause_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Forwards Java's pause(client) to the virtual Pause, returning the resulting pending
		/// object as a new local reference.
		/// </summary>
		static IntPtr n_Pause_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Pause (apiClient));
			return __ret;
		}

		static IntPtr id_pause_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Issues a pause through the API client; the outcome arrives later through the returned
		/// pending result.
		/// </summary>
		[Register ("pause", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetPause_Lcom_google_android_gms_common_api_GoogleApiClient_Handler")]
		public virtual IPendingResult Pause (IGoogleApiClient apiClient)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_pause_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_pause_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "pause", signature);
			JValue[] args = new JValue[] { new JValue (apiClient) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_pause_Lcom_google_android_gms_common_api_GoogleApiClient_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_;
		static Delegate GetPause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_Handler ()
		{
			if (cb_pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ == null)
				cb_pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_);
			return cb_pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Same as the one-argument pause callback, with a JSONObject argument also wrapped without
		/// taking ownership.
		/// </summary>
		static IntPtr n_Pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_customData)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			JSONObject customData = global::Java.Lang.Object.GetObject<JSONObject> (native_customData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Pause (apiClient, customData));
			return __ret;
		}

		static IntPtr id_pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_;
		[Register ("pause", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;", "GetPause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_Handler")]
		public virtual IPendingResult Pause (IGoogleApiClient apiClient, JSONObject customData)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;Lorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "pause", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (customData) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_pause_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_play_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetPlay_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_play_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_play_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Play_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_play_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Java-to-managed forwarder for play(client); the managed Play override decides what is
		/// returned.
		/// </summary>
		static IntPtr n_Play_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Play (apiClient));
			return __ret;
		}

		static IntPtr id_play_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Asks the remote player to play through the given client; returns immediately with a
		/// pending result.
		/// </summary>
		[Register ("play", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetPlay_Lcom_google_android_gms_common_api_GoogleApiClient_Handler")]
		public virtual IPendingResult Play (IGoogleApiClient apiClient)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_play_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_play_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "play", signature);
			JValue[] args = new JValue[] { new JValue (apiClient) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_play_Lcom_google_android_gms_common_api_GoogleApiClient_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_;
		static Delegate GetPlay_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_Handler ()
		{
			if (cb_play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ == null)
				cb_play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_);
			return cb_play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_;
		}

		static IntPtr n_Play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_customData)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			JSONObject customData = global::Java.Lang.Object.GetObject<JSONObject> (native_customData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Play (apiClient, customData));
			return __ret;
		}

		static IntPtr id_play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_;
		[Register ("play", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;", "GetPlay_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_Handler")]
		public virtual IPendingResult Play (IGoogleApiClient apiClient, JSONObject customData)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;Lorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "play", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (customData) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_play_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetRequestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_RequestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Forwards Java's requestStatus(client) to the virtual RequestStatus.
		/// </summary>
		static IntPtr n_RequestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestStatus (apiClient));
			return __ret;
		}

		static IntPtr id_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Asks the remote side for a fresh status report; the request is issued through the client
		/// and answered through the returned pending result.
		/// </summary>
		[Register ("requestStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetRequestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Handler")]
		public virtual IPendingResult RequestStatus (IGoogleApiClient apiClient)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "requestStatus", signature);
			JValue[] args = new JValue[] { new JValue (apiClient) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestStatus", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_J;
		static Delegate GetSeek_Lcom_google_android_gms_common_api_GoogleApiClient_JHandler ()
		{
			if (cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_J == null)
				cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>)n_Seek_Lcom_google_android_gms_common_api_GoogleApiClient_J);
			return cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_J;
		}

		/// <summary>
		/// The long position comes through unchanged as a JNI primitive. Only the API client needs
		/// wrapping.
		/// </summary>
		static IntPtr n_Seek_Lcom_google_android_gms_common_api_GoogleApiClient_J (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, long position)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Seek (apiClient, position));
			return __ret;
		}

		static IntPtr id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_J;
		[Register ("seek", "(Lcom/google/android/gms/common/api/GoogleApiClient;J)Lcom/google/android/gms/common/api/PendingResult;", "GetSeek_Lcom_google_android_gms_common_api_GoogleApiClient_JHandler")]
		public virtual IPendingResult Seek (IGoogleApiClient apiClient, long position)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;J)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_J == IntPtr.Zero)
				id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_J = JNIEnv.GetMethodID (class_ref, "seek", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (position) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_J, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seek", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI;
		static Delegate GetSeek_Lcom_google_android_gms_common_api_GoogleApiClient_JIHandler ()
		{
			if (cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI == null)
				cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, int, IntPtr>)n_Seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI);
			return cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI;
		}

		/// <summary>
		/// The int resumeState arrives as a primitive and goes straight to the three-argument Seek.
		/// </summary>
		static IntPtr n_Seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, long position, int resumeState)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Seek (apiClient, position, resumeState));
			return __ret;
		}

		static IntPtr id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI;
		[Register ("seek", "(Lcom/google/android/gms/common/api/GoogleApiClient;JI)Lcom/google/android/gms/common/api/PendingResult;", "GetSeek_Lcom_google_android_gms_common_api_GoogleApiClient_JIHandler")]
		public virtual IPendingResult Seek (IGoogleApiClient apiClient, long position, int resumeState)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;JI)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI == IntPtr.Zero)
				id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI = JNIEnv.GetMethodID (class_ref, "seek", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (position), new JValue (resumeState) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JI, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seek", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_;
		static Delegate GetSeek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_Handler ()
		{
			if (cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_ == null)
				cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, int, IntPtr, IntPtr>)n_Seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_);
			return cb_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_;
		}

		static IntPtr n_Seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, long position, int resumeState, IntPtr native_customData)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			JSONObject customData = global::Java.Lang.Object.GetObject<JSONObject> (native_customData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Seek (apiClient, position, resumeState, customData));
			return __ret;
		}

		static IntPtr id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_;
		[Register ("seek", "(Lcom/google/android/gms/common/api/GoogleApiClient;JILorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;", "GetSeek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_Handler")]
		public virtual IPendingResult Seek (IGoogleApiClient apiClient, long position, int resumeState, JSONObject customData)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;JILorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_ == IntPtr.Zero)
				id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "seek", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (position), new JValue (resumeState), new JValue (customData) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_seek_Lcom_google_android_gms_common_api_GoogleApiClient_JILorg_json_JSONObject_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seek", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ;
		static Delegate GetSetActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJHandler ()
		{
			if (cb_setActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ == null)
				cb_setActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ);
			return cb_setActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ;
		}

		/// <summary>
		/// Java hands over a long[] reference. The callback works on a managed copy and writes that
		/// copy back afterwards, so changes made by the override become visible in the Java array.
		/// </summary>
		static IntPtr n_SetActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_trackIds)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed long[]; the Java array
			// itself is left owned by the caller (DoNotTransfer).
			long[] trackIds = (long[]) JNIEnv.GetArray (native_trackIds, JniHandleOwnership.DoNotTransfer, typeof (long));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActiveMediaTracks (apiClient, trackIds));
			// The copy back runs after the managed call. Skipping it would lose any element
			// changes the override made, because the override only ever sees the copy.
			if (trackIds != null)
				JNIEnv.CopyArray (trackIds, native_trackIds);
			return __ret;
		}

		static IntPtr id_setActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ;
		[Register ("setActiveMediaTracks", "(Lcom/google/android/gms/common/api/GoogleApiClient;[J)Lcom/google/android/gms/common/api/PendingResult;", "GetSetActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJHandler")]
		public virtual IPendingResult SetActiveMediaTracks (IGoogleApiClient apiClient, long[] trackIds)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;[J)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_setActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ == IntPtr.Zero)
				id_setActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ = JNIEnv.GetMethodID (class_ref, "setActiveMediaTracks", signature);
			// NewArray makes the Java copy of the track IDs. Its local reference has to outlive
			// the call, so it is released only after the result is obtained.
			IntPtr native_trackIds = JNIEnv.NewArray (trackIds);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (native_trackIds) };
			// The result is held in __ret rather than returned at once, because the array
			// copy-back and reference cleanup must run after the Java call.
			IPendingResult __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_setActiveMediaTracks_Lcom_google_android_gms_common_api_GoogleApiClient_arrayJ, args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActiveMediaTracks", signature), args), JniHandleOwnership.TransferLocalRef);
			// Only when trackIds was not null is the Java array copied back into the managed array
			// and its local reference deleted. With a null trackIds, both steps are skipped.
			if (trackIds != null) {
				JNIEnv.CopyArray (native_trackIds, trackIds);
				JNIEnv.DeleteLocalRef (native_trackIds);
			}
			return __ret;
		}

		static Delegate cb_setOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_;
		static Delegate GetSetOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_Handler ()
		{
			if (cb_setOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_ == null)
				cb_setOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_);
			return cb_setOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_;
		}

		/// <summary>
		/// Lets Java set a listener on a managed subclass. The Java listener is wrapped, through
		/// its invoker if it has no managed peer, and passed to the virtual setter.
		/// </summary>
		static void n_SetOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IOnMetadataUpdatedListener listener = global::Java.Lang.Object.GetObject<IOnMetadataUpdatedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnMetadataUpdatedListener (listener);
		}

		static IntPtr id_setOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_;
		[Register ("setOnMetadataUpdatedListener", "(Lcom/google/android/gms/cast/RemoteMediaPlayer$OnMetadataUpdatedListener;)V", "GetSetOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_Handler")]
		public virtual void SetOnMetadataUpdatedListener (IOnMetadataUpdatedListener listener)
		{
			const string signature = "(Lcom/google/android/gms/cast/RemoteMediaPlayer$OnMetadataUpdatedListener;)V";
			if (id_setOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_ == IntPtr.Zero)
				id_setOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_ = JNIEnv.GetMethodID (class_ref, "setOnMetadataUpdatedListener", signature);
			JValue[] args = new JValue[] { new JValue (listener) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnMetadataUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnMetadataUpdatedListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMetadataUpdatedListener", signature), args);
		}

		static Delegate cb_setOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_;
		static Delegate GetSetOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_Handler ()
		{
			if (cb_setOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_ == null)
				cb_setOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_);
			return cb_setOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_;
		}

		static void n_SetOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IOnStatusUpdatedListener listener = global::Java.Lang.Object.GetObject<IOnStatusUpdatedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnStatusUpdatedListener (listener);
		}

		static IntPtr id_setOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_;
		[Register ("setOnStatusUpdatedListener", "(Lcom/google/android/gms/cast/RemoteMediaPlayer$OnStatusUpdatedListener;)V", "GetSetOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_Handler")]
		public virtual void SetOnStatusUpdatedListener (IOnStatusUpdatedListener listener)
		{
			const string signature = "(Lcom/google/android/gms/cast/RemoteMediaPlayer$OnStatusUpdatedListener;)V";
			if (id_setOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_ == IntPtr.Zero)
				id_setOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_ = JNIEnv.GetMethodID (class_ref, "setOnStatusUpdatedListener", signature);
			JValue[] args = new JValue[] { new JValue (listener) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnStatusUpdatedListener_Lcom_google_android_gms_cast_RemoteMediaPlayer_OnStatusUpdatedListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnStatusUpdatedListener", signature), args);
		}

		static Delegate cb_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		static Delegate GetSetStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler ()
		{
			if (cb_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z == null)
				cb_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>)n_SetStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z);
			return cb_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		}

		/// <summary>
		/// The bool mute state arrives as a primitive and is forwarded with the wrapped client.
		/// </summary>
		static IntPtr n_SetStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, bool muteState)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetStreamMute (apiClient, muteState));
			return __ret;
		}

		static IntPtr id_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		[Register ("setStreamMute", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetSetStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler")]
		public virtual IPendingResult SetStreamMute (IGoogleApiClient apiClient, bool muteState)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
				id_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "setStreamMute", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (muteState) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStreamMute", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_;
		static Delegate GetSetStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_Handler ()
		{
			if (cb_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_ == null)
				cb_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>)n_SetStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_);
			return cb_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_;
		}

		static IntPtr n_SetStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, bool muteState, IntPtr native_customData)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			JSONObject customData = global::Java.Lang.Object.GetObject<JSONObject> (native_customData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetStreamMute (apiClient, muteState, customData));
			return __ret;
		}

		static IntPtr id_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_;
		[Register ("setStreamMute", "(Lcom/google/android/gms/common/api/GoogleApiClient;ZLorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;", "GetSetStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_Handler")]
		public virtual IPendingResult SetStreamMute (IGoogleApiClient apiClient, bool muteState, JSONObject customData)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;ZLorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_ == IntPtr.Zero)
				id_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setStreamMute", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (muteState), new JValue (customData) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_setStreamMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZLorg_json_JSONObject_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStreamMute", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D;
		static Delegate GetSetStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DHandler ()
		{
			if (cb_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D == null)
				cb_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>)n_SetStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D);
			return cb_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D;
		}

		/// <summary>
		/// The double volume is a JNI primitive (D) and is forwarded unchanged.
		/// </summary>
		static IntPtr n_SetStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, double volume)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetStreamVolume (apiClient, volume));
			return __ret;
		}

		static IntPtr id_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D;
		[Register ("setStreamVolume", "(Lcom/google/android/gms/common/api/GoogleApiClient;D)Lcom/google/android/gms/common/api/PendingResult;", "GetSetStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DHandler")]
		public virtual IPendingResult SetStreamVolume (IGoogleApiClient apiClient, double volume)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;D)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D == IntPtr.Zero)
				id_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D = JNIEnv.GetMethodID (class_ref, "setStreamVolume", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (volume) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStreamVolume", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_;
		static Delegate GetSetStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_Handler ()
		{
			if (cb_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_ == null)
				cb_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr, IntPtr>)n_SetStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_);
			return cb_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_;
		}

		static IntPtr n_SetStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, double volume, IntPtr native_customData)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			JSONObject customData = global::Java.Lang.Object.GetObject<JSONObject> (native_customData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetStreamVolume (apiClient, volume, customData));
			return __ret;
		}

		static IntPtr id_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_;
		[Register ("setStreamVolume", "(Lcom/google/android/gms/common/api/GoogleApiClient;DLorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;", "GetSetStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_Handler")]
		public virtual IPendingResult SetStreamVolume (IGoogleApiClient apiClient, double volume, JSONObject customData)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;DLorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_ == IntPtr.Zero)
				id_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setStreamVolume", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (volume), new JValue (customData) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_setStreamVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DLorg_json_JSONObject_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStreamVolume", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_;
		static Delegate GetSetTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_Handler ()
		{
			if (cb_setTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_ == null)
				cb_setTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_);
			return cb_setTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_;
		}

		/// <summary>
		/// Wraps the Java text track style without taking ownership and forwards it with the client
		/// to the virtual SetTextTrackStyle.
		/// </summary>
		static IntPtr n_SetTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_trackStyle)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			TextTrackStyle trackStyle = global::Java.Lang.Object.GetObject<TextTrackStyle> (native_trackStyle, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTextTrackStyle (apiClient, trackStyle));
			return __ret;
		}

		static IntPtr id_setTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_;
		[Register ("setTextTrackStyle", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/TextTrackStyle;)Lcom/google/android/gms/common/api/PendingResult;", "GetSetTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_Handler")]
		public virtual IPendingResult SetTextTrackStyle (IGoogleApiClient apiClient, TextTrackStyle trackStyle)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/cast/TextTrackStyle;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_setTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_ == IntPtr.Zero)
				id_setTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_ = JNIEnv.GetMethodID (class_ref, "setTextTrackStyle", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (trackStyle) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_setTextTrackStyle_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_cast_TextTrackStyle_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextTrackStyle", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_stop_Lcom_google_android_gms_common_api_GoogleApiClient_;
		static Delegate GetStop_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_stop_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_stop_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Stop_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_stop_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Forwards Java's stop(client) to the virtual Stop.
		/// </summary>
		static IntPtr n_Stop_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Stop (apiClient));
			return __ret;
		}

		static IntPtr id_stop_Lcom_google_android_gms_common_api_GoogleApiClient_;
		[Register ("stop", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetStop_Lcom_google_android_gms_common_api_GoogleApiClient_Handler")]
		public virtual IPendingResult Stop (IGoogleApiClient apiClient)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_stop_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_stop_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "stop", signature);
			JValue[] args = new JValue[] { new JValue (apiClient) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_stop_Lcom_google_android_gms_common_api_GoogleApiClient_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_;
		static Delegate GetStop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_Handler ()
		{
			if (cb_stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ == null)
				cb_stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_);
			return cb_stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_;
		}

		static IntPtr n_Stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_customData)
		{
			RemoteMediaPlayer __this = global::Java.Lang.Object.GetObject<RemoteMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClient apiClient = global::Java.Lang.Object.GetObject<IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			JSONObject customData = global::Java.Lang.Object.GetObject<JSONObject> (native_customData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Stop (apiClient, customData));
			return __ret;
		}

		static IntPtr id_stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_;
		[Register ("stop", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;", "GetStop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_Handler")]
		public virtual IPendingResult Stop (IGoogleApiClient apiClient, JSONObject customData)
		{
			const string signature = "(Lcom/google/android/gms/common/api/GoogleApiClient;Lorg/json/JSONObject;)Lcom/google/android/gms/common/api/PendingResult;";
			if (id_stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "stop", signature);
			JValue[] args = new JValue[] { new JValue (apiClient), new JValue (customData) };
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_stop_Lcom_google_android_gms_common_api_GoogleApiClient_Lorg_json_JSONObject_, args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<IPendingResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", signature), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Factory passed to EventHelper for MetadataUpdated. Passing this makes the
		/// RemoteMediaPlayer the sender seen by event handlers.
		/// </summary>
		IOnMetadataUpdatedListenerImplementor __CreateIOnMetadataUpdatedListenerImplementor ()
		{
			return new IOnMetadataUpdatedListenerImplementor (this);
		}

		/// <summary>
		/// Factory for the StatusUpdated implementor; it also passes this as the sender.
		/// </summary>
		IOnStatusUpdatedListenerImplementor __CreateIOnStatusUpdatedListenerImplementor ()
		{
			return new IOnStatusUpdatedListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object implementing MediaChannelResult when no managed class exists for its
		/// concrete type. The runtime finds it through the third argument of the interface's
		/// Register attribute.
		/// </summary>
		[Register ("com/google/android/gms/cast/RemoteMediaPlayer$MediaChannelResult", DoNotGenerateAcw=true)]
		internal class IMediaChannelResultInvoker : global::Java.Lang.Object, IMediaChannelResult
		{
			/// <summary>
			/// Static and resolved once, when the type is first used. Validate checks every
			/// incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/cast/RemoteMediaPlayer$MediaChannelResult");
			/// <summary>
			/// Per-instance global reference to the wrapped object's actual runtime class. Method
			/// IDs are looked up against it, since different instances may have different concrete
			/// classes.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the interface view of a handle through the general object lookup, which
			/// creates this invoker when needed.
			/// </summary>
			public static IMediaChannelResult GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IMediaChannelResult> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle that is not an instance of
			/// the Java interface throws InvalidCastException before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.cast.RemoteMediaPlayer.MediaChannelResult"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference made in the constructor and zeroes the field before
			/// base disposal. Zeroing it first means a second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, through the base constructor argument; the body then records
			/// the object's runtime class.
			/// </summary>
			public IMediaChannelResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which expires when the current JNI
				// frame ends. The reference is promoted to a global one that lives as long as this
				// invoker, and the temporary local one is released right after.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the per-instance runtime class instead of a fixed class, so the base class
			/// resolves members against the actual Java type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IMediaChannelResultInvoker); }
			}

			static Delegate cb_getCustomData;
			static Delegate GetGetCustomDataHandler ()
			{
				if (cb_getCustomData == null)
					cb_getCustomData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetCustomData);
				return cb_getCustomData;
			}

			/// <summary>
			/// Lets Java reach the CustomData of an object seen as IMediaChannelResult; the
			/// JSONObject goes back as a new local reference.
			/// </summary>
			static IntPtr n_GetCustomData (IntPtr jnienv, IntPtr native__this)
			{
				IMediaChannelResult __this = global::Java.Lang.Object.GetObject<IMediaChannelResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CustomData);
			}

			/// <summary>
			/// An instance field, not static, because the ID belongs to this instance's class_ref,
			/// which can differ between instances.
			/// </summary>
			IntPtr id_getCustomData;
			public JSONObject CustomData {
				get {
					if (id_getCustomData == IntPtr.Zero)
						id_getCustomData = JNIEnv.GetMethodID (class_ref, "getCustomData", "()Lorg/json/JSONObject;");
					// Always a virtual call. An invoker wraps an existing Java object and is not
					// subclassed from managed code, so there is no nonvirtual branch.
					return global::Java.Lang.Object.GetObject<JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getCustomData), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getStatus;
			static Delegate GetGetStatusHandler ()
			{
				if (cb_getStatus == null)
					cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetStatus);
				return cb_getStatus;
			}

			static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
			{
				IMediaChannelResult __this = global::Java.Lang.Object.GetObject<IMediaChannelResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Status comes from the inherited IResult interface, so the cast selects that
				// interface's member when reading it through the IMediaChannelResult reference.
				return JNIEnv.ToLocalJniHandle (((IResult) __this).Status);
			}

			IntPtr id_getStatus;
			/// <summary>
			/// Reads the status through getStatus and wraps the returned Java object as Statuses,
			/// taking ownership of the local reference.
			/// </summary>
			public Statuses Status {
				get {
					if (id_getStatus == IntPtr.Zero)
						id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
					return global::Java.Lang.Object.GetObject<Statuses> (JNIEnv.CallObjectMethod (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Wraps a Java OnMetadataUpdatedListener that has no managed class. Calls on it go
		/// straight to the Java method through per-instance method IDs.
		/// </summary>
		[Register ("com/google/android/gms/cast/RemoteMediaPlayer$OnMetadataUpdatedListener", DoNotGenerateAcw=true)]
		internal class IOnMetadataUpdatedListenerInvoker : global::Java.Lang.Object, IOnMetadataUpdatedListener
		{
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/cast/RemoteMediaPlayer$OnMetadataUpdatedListener");
			IntPtr class_ref;

			public static IOnMetadataUpdatedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMetadataUpdatedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.cast.RemoteMediaPlayer.OnMetadataUpdatedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMetadataUpdatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOnMetadataUpdatedListenerInvoker); }
			}

			static Delegate cb_onMetadataUpdated;
			static Delegate GetOnMetadataUpdatedHandler ()
			{
				if (cb_onMetadataUpdated == null)
					cb_onMetadataUpdated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_OnMetadataUpdated);
				return cb_onMetadataUpdated;
			}

			/// <summary>
			/// Java calls this when it invokes onMetadataUpdated on a listener whose managed peer
			/// implements the interface, so the call reaches that managed implementation.
			/// </summary>
			static void n_OnMetadataUpdated (IntPtr jnienv, IntPtr native__this)
			{
				IOnMetadataUpdatedListener __this = global::Java.Lang.Object.GetObject<IOnMetadataUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnMetadataUpdated ();
			}

			IntPtr id_onMetadataUpdated;
			/// <summary>
			/// Looks the method ID up against this instance's runtime class on first use, then
			/// calls the Java method virtually.
			/// </summary>
			public void OnMetadataUpdated ()
			{
				if (id_onMetadataUpdated == IntPtr.Zero)
					id_onMetadataUpdated = JNIEnv.GetMethodID (class_ref, "onMetadataUpdated", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onMetadataUpdated);
			}
		}

		/// <summary>
		/// A managed listener with a matching Java class under the mono/ package name. When Java
		/// fires the listener, it raises the Handler delegate that MetadataUpdated subscribers were
		/// added to.
		/// </summary>
		[Register ("mono/com/google/android/gms/cast/RemoteMediaPlayer_OnMetadataUpdatedListenerImplementor")]
		internal sealed class IOnMetadataUpdatedListenerImplementor : global::Java.Lang.Object, global::Android.Gms.Cast.RemoteMediaPlayer.IOnMetadataUpdatedListener
		{

			/// <summary>
			/// The object handed to handlers as sender; the factory method sets it to the
			/// RemoteMediaPlayer.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate holding every subscriber; EventHelper adds and removes entries on
			/// it. It is a public field, not an event, so the helper's lambdas can change it
			/// directly.
			/// </summary>
			public EventHandler Handler;

			/// <summary>
			/// Creates the Java half of the implementor, taking ownership of the new local
			/// reference through the base constructor. It then runs the Java constructor and stores
			/// the sender.
			/// </summary>
			public IOnMetadataUpdatedListenerImplementor (object sender) : base (JNIEnv.StartCreateInstance ("mono/com/google/android/gms/cast/RemoteMediaPlayer_OnMetadataUpdatedListenerImplementor", "()V", new JValue[]{}), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
				this.sender = sender;
			}
			
			/// <summary>
			/// Called from Java when metadata changes. It raises the event once with the stored
			/// sender and a new empty EventArgs.
			/// </summary>
			public void OnMetadataUpdated ()
			{
				// Copying Handler into a local first means a subscriber removed between the null
				// check and the call cannot turn the call into a null invocation.
				EventHandler h = Handler;
				if (h != null)
					h (this.sender, new EventArgs ());
			}

			/// <summary>
			/// Used by RemoveEventHandler after each removal. When it returns true, the Java
			/// listener is cleared by setting it to null.
			/// </summary>
			internal static bool __IsEmpty (IOnMetadataUpdatedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Invoker for Java OnStatusUpdatedListener objects, built the same way as the metadata
		/// listener invoker.
		/// </summary>
		[Register ("com/google/android/gms/cast/RemoteMediaPlayer$OnStatusUpdatedListener", DoNotGenerateAcw=true)]
		internal class IOnStatusUpdatedListenerInvoker : global::Java.Lang.Object, IOnStatusUpdatedListener
		{
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/cast/RemoteMediaPlayer$OnStatusUpdatedListener");
			IntPtr class_ref;

			public static IOnStatusUpdatedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStatusUpdatedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.cast.RemoteMediaPlayer.OnStatusUpdatedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnStatusUpdatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOnStatusUpdatedListenerInvoker); }
			}

			static Delegate cb_onStatusUpdated;
			static Delegate GetOnStatusUpdatedHandler ()
			{
				if (cb_onStatusUpdated == null)
					cb_onStatusUpdated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_OnStatusUpdated);
				return cb_onStatusUpdated;
			}

			/// <summary>
			/// Routes Java's onStatusUpdated call to the managed implementation behind the object.
			/// </summary>
			static void n_OnStatusUpdated (IntPtr jnienv, IntPtr native__this)
			{
				IOnStatusUpdatedListener __this = global::Java.Lang.Object.GetObject<IOnStatusUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStatusUpdated ();
			}

			IntPtr id_onStatusUpdated;
			/// <summary>
			/// Caches the method ID per instance against this instance's class, then makes a plain
			/// virtual call into Java.
			/// </summary>
			public void OnStatusUpdated ()
			{
				if (id_onStatusUpdated == IntPtr.Zero)
					id_onStatusUpdated = JNIEnv.GetMethodID (class_ref, "onStatusUpdated", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onStatusUpdated);
			}
		}

		/// <summary>
		/// Java-backed implementor for the StatusUpdated event; it raises its Handler whenever Java
		/// reports a status change.
		/// </summary>
		[Register ("mono/com/google/android/gms/cast/RemoteMediaPlayer_OnStatusUpdatedListenerImplementor")]
		internal sealed class IOnStatusUpdatedListenerImplementor : global::Java.Lang.Object, global::Android.Gms.Cast.RemoteMediaPlayer.IOnStatusUpdatedListener
		{

			object sender;

			public EventHandler Handler;

			/// <summary>
			/// Builds the matching Java object first, then records the RemoteMediaPlayer as the
			/// sender for later raises.
			/// </summary>
			public IOnStatusUpdatedListenerImplementor (object sender) : base (JNIEnv.StartCreateInstance ("mono/com/google/android/gms/cast/RemoteMediaPlayer_OnStatusUpdatedListenerImplementor", "()V", new JValue[]{}), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
				this.sender = sender;
			}
			
			/// <summary>
			/// Raises StatusUpdated once per Java callback, using a local copy of Handler so
			/// concurrent removal is safe.
			/// </summary>
			public void OnStatusUpdated ()
			{
				EventHandler h = Handler;
				if (h != null)
					h (this.sender, new EventArgs ());
			}

			/// <summary>
			/// Reports whether the last handler has been removed, which tells EventHelper to clear
			/// the Java status listener.
			/// </summary>
			internal static bool __IsEmpty (IOnStatusUpdatedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Managed view of the Java MediaChannelResult type. The third Register argument names the
		/// invoker class used to wrap Java objects of this type.
		/// </summary>
		[Register ("com/google/android/gms/cast/RemoteMediaPlayer$MediaChannelResult", "", "Android.Gms.Cast.RemoteMediaPlayer/IMediaChannelResultInvoker")]
		public interface IMediaChannelResult : IResult
		{
			/// <summary>
			/// In its Register attribute, the text after the colon names the type and assembly
			/// holding GetGetCustomDataHandler, so Java calls to getCustomData can be routed even
			/// though the handler is defined on the invoker class.
			/// </summary>
			JSONObject CustomData {
				[Register ("getCustomData", "()Lorg/json/JSONObject;", "GetGetCustomDataHandler:Android.Gms.Cast.RemoteMediaPlayer/IMediaChannelResultInvoker, GooglePlayServicesLib")]
				get;
			}
		}

		/// <summary>
		/// Implement this to receive metadata changes directly; the MetadataUpdated event offers
		/// the same thing through an implementor.
		/// </summary>
		[Register ("com/google/android/gms/cast/RemoteMediaPlayer$OnMetadataUpdatedListener", "", "Android.Gms.Cast.RemoteMediaPlayer/IOnMetadataUpdatedListenerInvoker")]
		public interface IOnMetadataUpdatedListener : IJavaObject
		{
			/// <summary>
			/// The handler named here lives on the invoker class, not on the interface, so the
			/// connector string carries that type and its assembly.
			/// </summary>
			[Register ("onMetadataUpdated", "()V", "GetOnMetadataUpdatedHandler:Android.Gms.Cast.RemoteMediaPlayer/IOnMetadataUpdatedListenerInvoker, GooglePlayServicesLib")]
			void OnMetadataUpdated ();
		}

		/// <summary>
		/// Implement this to be told of status changes, or subscribe to StatusUpdated, which wraps
		/// this interface.
		/// </summary>
		[Register ("com/google/android/gms/cast/RemoteMediaPlayer$OnStatusUpdatedListener", "", "Android.Gms.Cast.RemoteMediaPlayer/IOnStatusUpdatedListenerInvoker")]
		public interface IOnStatusUpdatedListener : IJavaObject
		{
			/// <summary>
			/// Maps to Java's no-argument onStatusUpdated; the connector names the invoker type and
			/// assembly where its handler lives.
			/// </summary>
			[Register ("onStatusUpdated", "()V", "GetOnStatusUpdatedHandler:Android.Gms.Cast.RemoteMediaPlayer/IOnStatusUpdatedListenerInvoker, GooglePlayServicesLib")]
			void OnStatusUpdated ();
		}
	}
}
