/*
 * Wraps the Java MediaStatus class from the Cast library so C# code can read a media session's
 * state through JNI. The constants copy the Java static fields. The constructor creates the Java
 * object from a JSONObject, and each property or method forwards to one Java method on the wrapped
 * Handle. Every JNI method ID is looked up the first time it is needed and kept in a static field.
 * Each lookup runs against the class handle that class_ref resolves once and keeps in
 * java_class_handle. A usable Handle must exist before any member is called, because every call
 * passes it straight to JNIEnv.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']"
	[global::Android.Runtime.Register ("com/google/android/gms/cast/MediaStatus", DoNotGenerateAcw=true)]
	public sealed class MediaStatus : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='COMMAND_PAUSE']"
		[Register ("COMMAND_PAUSE")]
		public const long CommandPause = 1L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='COMMAND_SEEK']"
		[Register ("COMMAND_SEEK")]
		public const long CommandSeek = 2L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='COMMAND_SET_VOLUME']"
		[Register ("COMMAND_SET_VOLUME")]
		public const long CommandSetVolume = 4L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='COMMAND_SKIP_BACKWARD']"
		[Register ("COMMAND_SKIP_BACKWARD")]
		public const long CommandSkipBackward = 32L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='COMMAND_SKIP_FORWARD']"
		[Register ("COMMAND_SKIP_FORWARD")]
		public const long CommandSkipForward = 16L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='COMMAND_TOGGLE_MUTE']"
		[Register ("COMMAND_TOGGLE_MUTE")]
		public const long CommandToggleMute = 8L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='IDLE_REASON_CANCELED']"
		[Register ("IDLE_REASON_CANCELED")]
		public const int IdleReasonCanceled = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='IDLE_REASON_ERROR']"
		[Register ("IDLE_REASON_ERROR")]
		public const int IdleReasonError = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='IDLE_REASON_FINISHED']"
		[Register ("IDLE_REASON_FINISHED")]
		public const int IdleReasonFinished = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='IDLE_REASON_INTERRUPTED']"
		[Register ("IDLE_REASON_INTERRUPTED")]
		public const int IdleReasonInterrupted = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='IDLE_REASON_NONE']"
		[Register ("IDLE_REASON_NONE")]
		public const int IdleReasonNone = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='PLAYER_STATE_BUFFERING']"
		[Register ("PLAYER_STATE_BUFFERING")]
		public const int PlayerStateBuffering = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='PLAYER_STATE_IDLE']"
		[Register ("PLAYER_STATE_IDLE")]
		public const int PlayerStateIdle = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='PLAYER_STATE_PAUSED']"
		[Register ("PLAYER_STATE_PAUSED")]
		public const int PlayerStatePaused = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='PLAYER_STATE_PLAYING']"
		[Register ("PLAYER_STATE_PLAYING")]
		public const int PlayerStatePlaying = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/field[@name='PLAYER_STATE_UNKNOWN']"
		[Register ("PLAYER_STATE_UNKNOWN")]
		public const int PlayerStateUnknown = 0;

		/// <summary>
		/// Holds the JNI class reference once it has been found. The new modifier hides the
		/// inherited member of the same name, so this binding keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass writes into java_class_handle through the ref argument. Later reads of
				// class_ref reuse that stored handle instead of searching again.
				return JNIEnv.FindClass ("com/google/android/gms/cast/MediaStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each of these stays IntPtr.Zero until its member first runs. The member then stores the
		/// ID from GetMethodID, so each lookup happens once per process rather than on every call.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		static IntPtr id_getCustomData;
		static IntPtr id_getIdleReason;
		static IntPtr id_isMute;
		static IntPtr id_getMediaInfo;
		static IntPtr id_getPlaybackRate;
		static IntPtr id_getPlayerState;
		static IntPtr id_getStreamPosition;
		static IntPtr id_getStreamVolume;
		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this binding stands for, taken from the
		/// same cached class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base the managed type that pairs with that Java class.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (MediaStatus); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference that already exists. The transfer value
		/// decides whether this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal MediaStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/constructor[@name='MediaStatus' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public MediaStatus (Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached. Returning here keeps a
			// second Java object from being created and overwriting it.
			if (Handle != IntPtr.Zero)
				return;

			// When the runtime type is not exactly MediaStatus, the instance is created from
			// GetType() and the signature string instead of from the cached MediaStatus
			// constructor ID.
			if (GetType () != typeof (MediaStatus)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Instance creation is split into Start and Finish. Start allocates the object and
				// SetHandle binds it before Finish runs the Java constructor, so the managed peer
				// already exists while that constructor executes.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", new JValue (p0));
				return;
			}

			// Caches the ID of the one-argument Java constructor, whose signature takes a
			// JSONObject and returns void.
			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			// TransferLocalRef passes the new local reference to the wrapper, and the wrapper
			// becomes its owner.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the constructor through the same class_ref and cached ID used to allocate the
			// object, passing p0 again as its only argument.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, new JValue (p0));
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='getCustomData' and count(parameter)=0]"
		public Org.Json.JSONObject CustomData {
			[Register ("getCustomData", "()Lorg/json/JSONObject;", "GetGetCustomDataHandler")]
			get {
				// The same lazy-ID pattern is repeated in every member below: check for zero, look
				// the ID up once, then call through Handle.
				if (id_getCustomData == IntPtr.Zero)
					id_getCustomData = JNIEnv.GetMethodID (class_ref, "getCustomData", "()Lorg/json/JSONObject;");
				// GetObject wraps the returned local reference as a JSONObject and takes ownership
				// of it. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCustomData), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='getIdleReason' and count(parameter)=0]"
		public int IdleReason {
			[Register ("getIdleReason", "()I", "GetGetIdleReasonHandler")]
			get {
				if (id_getIdleReason == IntPtr.Zero)
					id_getIdleReason = JNIEnv.GetMethodID (class_ref, "getIdleReason", "()I");
				// The int that Java returns is passed through unchanged. Compare it with the
				// IdleReason constants above, which run from IdleReasonNone = 0 to IdleReasonError
				// = 4.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getIdleReason);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='isMute' and count(parameter)=0]"
		public bool IsMute {
			[Register ("isMute", "()Z", "GetIsMuteHandler")]
			get {
				if (id_isMute == IntPtr.Zero)
					id_isMute = JNIEnv.GetMethodID (class_ref, "isMute", "()Z");
				// CallBooleanMethod turns the JNI boolean result into a C# bool.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isMute);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='getMediaInfo' and count(parameter)=0]"
		public global::Android.Gms.Cast.MediaInfo MediaInfo {
			[Register ("getMediaInfo", "()Lcom/google/android/gms/cast/MediaInfo;", "GetGetMediaInfoHandler")]
			get {
				if (id_getMediaInfo == IntPtr.Zero)
					id_getMediaInfo = JNIEnv.GetMethodID (class_ref, "getMediaInfo", "()Lcom/google/android/gms/cast/MediaInfo;");
				// Wraps the returned Java MediaInfo object in its C# binding type, with the same
				// ownership transfer as CustomData.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.MediaInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMediaInfo), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='getPlaybackRate' and count(parameter)=0]"
		public double PlaybackRate {
			[Register ("getPlaybackRate", "()D", "GetGetPlaybackRateHandler")]
			get {
				if (id_getPlaybackRate == IntPtr.Zero)
					id_getPlaybackRate = JNIEnv.GetMethodID (class_ref, "getPlaybackRate", "()D");
				// The Java double comes back unchanged, with no scaling or rounding on this side.
				return JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_getPlaybackRate);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='getPlayerState' and count(parameter)=0]"
		public int PlayerState {
			[Register ("getPlayerState", "()I", "GetGetPlayerStateHandler")]
			get {
				if (id_getPlayerState == IntPtr.Zero)
					id_getPlayerState = JNIEnv.GetMethodID (class_ref, "getPlayerState", "()I");
				// The raw int should be matched against the PlayerState constants, for example
				// PlayerStatePlaying = 2 or PlayerStateUnknown = 0.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPlayerState);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='getStreamPosition' and count(parameter)=0]"
		public long StreamPosition {
			[Register ("getStreamPosition", "()J", "GetGetStreamPositionHandler")]
			get {
				if (id_getStreamPosition == IntPtr.Zero)
					id_getStreamPosition = JNIEnv.GetMethodID (class_ref, "getStreamPosition", "()J");
				// The Java long is returned unchanged. No unit conversion happens here.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getStreamPosition);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='getStreamVolume' and count(parameter)=0]"
		public double StreamVolume {
			[Register ("getStreamVolume", "()D", "GetGetStreamVolumeHandler")]
			get {
				if (id_getStreamVolume == IntPtr.Zero)
					id_getStreamVolume = JNIEnv.GetMethodID (class_ref, "getStreamVolume", "()D");
				// The value comes back directly from CallDoubleMethod.
				return JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_getStreamVolume);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='a' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='int']]"
		[Register ("a", "(Lorg/json/JSONObject;I)I", "")]
		public int A (Org.Json.JSONObject p0, int p1)
		{
			// The cached ID field is declared after this method. Field order does not matter for
			// statics, so the check still sees the same field.
			if (id_a_Lorg_json_JSONObject_I == IntPtr.Zero)
				id_a_Lorg_json_JSONObject_I = JNIEnv.GetMethodID (class_ref, "a", "(Lorg/json/JSONObject;I)I");
			// Each argument is wrapped in a JValue. p0 goes to Java as its object reference and p1
			// as a JNI int, matching the signature that takes a JSONObject and an int and returns
			// an int.
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_a_Lorg_json_JSONObject_I, new JValue (p0), new JValue (p1));
			return __ret;
		}

		/// <summary>
		/// Like the fields at the top of the class, these stay zero until A or DV first runs.
		/// </summary>
		static IntPtr id_a_Lorg_json_JSONObject_I;
		static IntPtr id_dV;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='dV' and count(parameter)=0]"
		[Register ("dV", "()J", "")]
		public long DV ()
		{
			// Uses the same once-only lookup, with a signature that takes no arguments and returns
			// a long.
			if (id_dV == IntPtr.Zero)
				id_dV = JNIEnv.GetMethodID (class_ref, "dV", "()J");
			// Returns the Java long as it arrives.
			long __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_dV);
			return __ret;
		}

		/// <summary>
		/// Filled the first time GetActiveTrackIds is called.
		/// </summary>
		static IntPtr id_getActiveTrackIds;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='getActiveTrackIds' and count(parameter)=0]"
		[Register ("getActiveTrackIds", "()[J", "")]
		public long[] GetActiveTrackIds ()
		{
			if (id_getActiveTrackIds == IntPtr.Zero)
				id_getActiveTrackIds = JNIEnv.GetMethodID (class_ref, "getActiveTrackIds", "()[J");
			// The Java call returns an object reference to a long array. GetArray converts it to a
			// C# long[] using long as the element type and takes ownership of the local reference.
			return (long[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActiveTrackIds), JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		/// <summary>
		/// Filled the first time IsMediaCommandSupported is called.
		/// </summary>
		static IntPtr id_isMediaCommandSupported_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.cast']/class[@name='MediaStatus']/method[@name='isMediaCommandSupported' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isMediaCommandSupported", "(J)Z", "")]
		public bool IsMediaCommandSupported (long mediaCommand)
		{
			// The signature takes one long and returns a boolean, so a C# long is the only
			// argument that fits.
			if (id_isMediaCommandSupported_J == IntPtr.Zero)
				id_isMediaCommandSupported_J = JNIEnv.GetMethodID (class_ref, "isMediaCommandSupported", "(J)Z");
			// The Command constants are distinct single-bit values from 1 to 32. Calling
			// IsMediaCommandSupported(CommandSeek) sends the long 2 to Java, and the Java answer
			// comes back as a bool.
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isMediaCommandSupported_J, new JValue (mediaCommand));
			return __ret;
		}
	}
}
