/*
 * Lets .NET code read the fields of a Java Cast media track and build new tracks through JNI,
 * using the MediaTrack wrapper and its nested Builder. Each member works the same way: class_ref
 * resolves the Java class, a JNI method ID is looked up once and cached in a static field, the
 * Java method is called on Handle, and the returned reference becomes a .NET string, number or
 * wrapper. The Builder setters return a Builder wrapper, so calls can be chained and then ended
 * with Build, which yields a MediaTrack. The n_ callbacks and the Get...Handler methods work in
 * the other direction: they let Java call managed overrides defined in Builder subclasses.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Android.Gms.Cast {
	/// <summary>
	/// The Register attribute ties this type to the Java class name. DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it, so the type wraps Java instances created on the Java
	/// side.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/cast/MediaTrack", DoNotGenerateAcw=true)]
	public sealed class MediaTrack : global::Java.Lang.Object {
		/// <summary>
		/// Subtype codes to compare with the Subtype property or to pass to Builder.SetSubtype. For
		/// example, SetSubtype(SubtypeCaptions) sends 2 to Java.
		/// </summary>
		[global::Android.Runtime.Register ("SUBTYPE_CAPTIONS")]
		public const int SubtypeCaptions = (int) 2;
		[global::Android.Runtime.Register ("SUBTYPE_CHAPTERS")]
		public const int SubtypeChapters = (int) 4;
		[global::Android.Runtime.Register ("SUBTYPE_DESCRIPTIONS")]
		public const int SubtypeDescriptions = (int) 3;
		[global::Android.Runtime.Register ("SUBTYPE_METADATA")]
		public const int SubtypeMetadata = (int) 5;
		[global::Android.Runtime.Register ("SUBTYPE_NONE")]
		public const int SubtypeNone = (int) 0;
		[global::Android.Runtime.Register ("SUBTYPE_SUBTITLES")]
		public const int SubtypeSubtitles = (int) 1;
		/// <summary>
		/// SubtypeUnknown is -1, so code that checks subtype ranges cannot assume the values are
		/// non-negative.
		/// </summary>
		[global::Android.Runtime.Register ("SUBTYPE_UNKNOWN")]
		public const int SubtypeUnknown = (int) -1;
		/// <summary>
		/// Track kind codes for the Type property and for the Builder constructor's trackType. For
		/// example, new Builder(7, TypeAudio) asks Java for track 7 with type 2.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_AUDIO")]
		public const int TypeAudio = (int) 2;
		[global::Android.Runtime.Register ("TYPE_TEXT")]
		public const int TypeText = (int) 1;
		[global::Android.Runtime.Register ("TYPE_UNKNOWN")]
		public const int TypeUnknown = (int) 0;
		[global::Android.Runtime.Register ("TYPE_VIDEO")]
		public const int TypeVideo = (int) 3;
		/// <summary>
		/// Holds the Java class handle. It stays zero until class_ref is first read.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call. Later calls return the
				// stored handle instead of repeating the class lookup.
				return JNIEnv.FindClass ("com/google/android/gms/cast/MediaTrack", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which .NET type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaTrack); }
		}

		/// <summary>
		/// Wraps an existing Java reference and creates no Java object. transfer says whether the
		/// wrapper takes over that reference (TransferLocalRef, as the getters below pass through
		/// GetObject) or leaves it with the caller.
		/// </summary>
		internal MediaTrack (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Both IDs stay zero until the first get or set. After that, every instance reuses them
		/// for all later calls.
		/// </summary>
		static IntPtr id_getContentId;
		static IntPtr id_setContentId_Ljava_lang_String_;
		public string ContentId {
			[Register ("getContentId", "()Ljava/lang/String;", "GetGetContentIdHandler")]
			get {
				if (id_getContentId == IntPtr.Zero)
					id_getContentId = JNIEnv.GetMethodID (class_ref, "getContentId", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string. GetString copies it
				// into a .NET string, and because of TransferLocalRef it deletes the local
				// reference, so repeated reads do not build up references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContentId), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContentId", "(Ljava/lang/String;)V", "GetSetContentId_Ljava_lang_String_Handler")]
			set {
				if (id_setContentId_Ljava_lang_String_ == IntPtr.Zero)
					id_setContentId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentId", "(Ljava/lang/String;)V");
				// The .NET value becomes a new Java string held by a local reference. That
				// reference is deleted only after the call, because Java reads the string while
				// setContentId runs.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setContentId_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_getContentType;
		static IntPtr id_setContentType_Ljava_lang_String_;
		/// <summary>
		/// Follows the same read and write path as ContentId, against the Java content-type
		/// accessors.
		/// </summary>
		public string ContentType {
			[Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler")]
			get {
				if (id_getContentType == IntPtr.Zero)
					id_getContentType = JNIEnv.GetMethodID (class_ref, "getContentType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContentType), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContentType", "(Ljava/lang/String;)V", "GetSetContentType_Ljava_lang_String_Handler")]
			set {
				if (id_setContentType_Ljava_lang_String_ == IntPtr.Zero)
					id_setContentType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentType", "(Ljava/lang/String;)V");
				// Same ownership order as the ContentId setter: create the Java string, call the
				// setter, then delete the local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setContentType_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// This property has only a getter. Custom data is supplied through Builder.SetCustomData.
		/// </summary>
		static IntPtr id_getCustomData;
		[Register ("getCustomData", "()Lorg/json/JSONObject;", "GetGetCustomDataHandler")]
		public Org.Json.JSONObject CustomData {
			get {
				if (id_getCustomData == IntPtr.Zero)
					id_getCustomData = JNIEnv.GetMethodID (class_ref, "getCustomData", "()Lorg/json/JSONObject;");
				// GetObject wraps the returned local reference in an Org.Json.JSONObject and takes
				// ownership of it, so the caller does not need to free anything.
				return GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getCustomData), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The "()J" signature returns a Java long, which CallLongMethod delivers as a .NET long
		/// without conversion.
		/// </summary>
		static IntPtr id_getId;
		[Register ("getId", "()J", "GetGetIdHandler")]
		public long Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getId);
			}
		}

		/// <summary>
		/// Read-only here. Builder.SetLanguage offers both a string overload and a Locale overload
		/// for setting it.
		/// </summary>
		static IntPtr id_getLanguage;
		[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
		public string Language {
			get {
				if (id_getLanguage == IntPtr.Zero)
					id_getLanguage = JNIEnv.GetMethodID (class_ref, "getLanguage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLanguage), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Same string read as ContentId: the local reference is copied and then released.
		/// </summary>
		static IntPtr id_getName;
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the raw int, to be compared against the Subtype constants, including -1 for
		/// SubtypeUnknown.
		/// </summary>
		static IntPtr id_getSubtype;
		[Register ("getSubtype", "()I", "GetGetSubtypeHandler")]
		public int Subtype {
			get {
				if (id_getSubtype == IntPtr.Zero)
					id_getSubtype = JNIEnv.GetMethodID (class_ref, "getSubtype", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getSubtype);
			}
		}
		/// <summary>
		/// Returns the raw int, to be compared against the Type constants. For example, 3 matches
		/// TypeVideo.
		/// </summary>
		static IntPtr id_getType;
		[Register ("getType", "()I", "GetGetTypeHandler")]
		public int Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getType);
			}
		}

		/// <summary>
		/// Calls the Java method dU and wraps the JSONObject it returns, taking ownership of the
		/// local reference as CustomData does. The empty handler name in Register means Java calls
		/// to it are not routed into managed code.
		/// </summary>
		static IntPtr id_dU;
		[Register ("dU", "()Lorg/json/JSONObject;", "")]
		public Org.Json.JSONObject DU ()
		{
			if (id_dU == IntPtr.Zero)
				id_dU = JNIEnv.GetMethodID (class_ref, "dU", "()Lorg/json/JSONObject;");
			return GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_dU), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Unlike the sealed MediaTrack, Builder can be subclassed and its setters are virtual.
		/// Java reaches managed overrides of those setters through the n_ callbacks below.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/cast/MediaTrack$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class handle, separate from the outer class's handle, because
			/// it wraps a different Java class.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/cast/MediaTrack$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder. GetObject uses it when Java hands back a builder
			/// that has no managed peer yet.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for "&lt;init&gt;" with a long and an int, filled on first use by the
			/// exact Builder type.
			/// </summary>
			static IntPtr id_ctor_JI;
			[global::Android.Runtime.Register (".ctor", "(JI)V", "")]
			public Builder (long trackId, int trackType)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java peer is already attached to this instance, so no
				// second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass needs a Java object of its own callable-wrapper class, so it
				// is created by .NET type rather than through the base class's constructor ID.
				// Otherwise Java would hold a plain builder and would never call the subclass
				// overrides.
				if (GetType () != typeof (Builder)) {
					// StartCreateInstance allocates the object and SetHandle binds it to this
					// wrapper. Only then does FinishCreateInstance run the constructor with the
					// same arguments, so the managed peer exists while the constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JI)V", new JValue (trackId), new JValue (trackType)), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JI)V", new JValue (trackId), new JValue (trackType));
					return;
				}

				// The exact Builder type takes this path and uses the cached "<init>" ID with the
				// same start, bind and finish order.
				if (id_ctor_JI == IntPtr.Zero)
					id_ctor_JI = JNIEnv.GetMethodID (class_ref, "<init>", "(JI)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JI, new JValue (trackId), new JValue (trackType)), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JI, new JValue (trackId), new JValue (trackType));
			}
			/// <summary>
			/// Cached delegate for build, created on first request and reused afterwards.
			/// </summary>
			static Delegate cb_build;
			/// <summary>
			/// Found by the handler name in the Register attribute on Build. It creates the
			/// delegate once and returns the same one on later calls.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java enters here when build is called on an object backed by a managed subclass.
			/// native__this belongs to Java's call, hence DoNotTransfer. The MediaTrack result goes
			/// back to Java as a new local reference from ToLocalJniHandle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Cast.MediaTrack.Builder __this = GetObject<Android.Gms.Cast.MediaTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			static IntPtr id_build;
			[Register ("build", "()Lcom/google/android/gms/cast/MediaTrack;", "GetBuildHandler")]
			public virtual unsafe Android.Gms.Cast.MediaTrack Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/cast/MediaTrack;");

				// When the object is exactly Builder, a normal virtual JNI call is made. For a
				// subclass, a virtual call would route back into the managed override, so Java's
				// implementation is called non-virtually instead, which lets a subclass's
				// base.Build() reach it without looping. This branch resolves the method ID on
				// each call instead of using id_build.
				if (GetType () == ThresholdType)
					return GetObject<Android.Gms.Cast.MediaTrack> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<Android.Gms.Cast.MediaTrack> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/google/android/gms/cast/MediaTrack;")), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setContentId_Ljava_lang_String_;
			static Delegate GetSetContentId_Ljava_lang_String_Handler ()
			{
				if (cb_setContentId_Ljava_lang_String_ == null)
					cb_setContentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentId_Ljava_lang_String_);
				return cb_setContentId_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts Java's arguments into managed values and calls the possibly overridden
			/// SetContentId. The string is copied without taking ownership, so Java's reference
			/// stays valid. The returned builder goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_SetContentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentId)
			{
				global::Android.Gms.Cast.MediaTrack.Builder __this = GetObject<Android.Gms.Cast.MediaTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string contentId = JNIEnv.GetString (native_contentId, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentId (contentId));
				return __ret;
			}

			static IntPtr id_setContentId_Ljava_lang_String_;
			[Register ("setContentId", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;", "GetSetContentId_Ljava_lang_String_Handler")]
			public virtual unsafe Android.Gms.Cast.MediaTrack.Builder SetContentId (string contentId)
			{
				if (id_setContentId_Ljava_lang_String_ == IntPtr.Zero)
					id_setContentId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentId", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;");

				// The Java string is created before either branch runs and is deleted after both,
				// so each path sees the same argument.
				IntPtr native_contentId = JNIEnv.NewString (contentId);
				global::Android.Gms.Cast.MediaTrack.Builder __ret;
				// Same dispatch rule as Build: a virtual call for the exact type and a non-virtual
				// call for subclasses.
				if (GetType () == ThresholdType)
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentId_Ljava_lang_String_, new JValue (native_contentId)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentId", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;"), new JValue (native_contentId)), JniHandleOwnership.TransferLocalRef);
				// By this point the returned builder has already been wrapped, so nothing still
				// needs the string reference.
				JNIEnv.DeleteLocalRef (native_contentId);
				return __ret;
			}

			static Delegate cb_setContentType_Ljava_lang_String_;
			static Delegate GetSetContentType_Ljava_lang_String_Handler ()
			{
				if (cb_setContentType_Ljava_lang_String_ == null)
					cb_setContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentType_Ljava_lang_String_);
				return cb_setContentType_Ljava_lang_String_;
			}

			/// <summary>
			/// Same conversion as the content-id callback, forwarding the copied string to
			/// SetContentType.
			/// </summary>
			static IntPtr n_SetContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentType)
			{
				global::Android.Gms.Cast.MediaTrack.Builder __this = GetObject<Android.Gms.Cast.MediaTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentType (contentType));
				return __ret;
			}

			static IntPtr id_setContentType_Ljava_lang_String_;
			[Register ("setContentType", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;", "GetSetContentType_Ljava_lang_String_Handler")]
			public virtual unsafe Android.Gms.Cast.MediaTrack.Builder SetContentType (string contentType)
			{
				if (id_setContentType_Ljava_lang_String_ == IntPtr.Zero)
					id_setContentType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentType", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;");

				// Created before the call and released at the end, as in SetContentId.
				IntPtr native_contentType = JNIEnv.NewString (contentType);
				global::Android.Gms.Cast.MediaTrack.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentType_Ljava_lang_String_, new JValue (native_contentType)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentType", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;"), new JValue (native_contentType)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_contentType);
				return __ret;
			}

			static Delegate cb_setCustomData_Lorg_json_JSONObject_;
			static Delegate GetSetCustomData_Lorg_json_JSONObject_Handler ()
			{
				if (cb_setCustomData_Lorg_json_JSONObject_ == null)
					cb_setCustomData_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCustomData_Lorg_json_JSONObject_);
				return cb_setCustomData_Lorg_json_JSONObject_;
			}

			/// <summary>
			/// The JSON argument is wrapped without taking ownership, because its reference belongs
			/// to Java's call frame.
			/// </summary>
			static IntPtr n_SetCustomData_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customData)
			{
				global::Android.Gms.Cast.MediaTrack.Builder __this = GetObject<Android.Gms.Cast.MediaTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Org.Json.JSONObject customData = GetObject<Org.Json.JSONObject> (native_customData, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCustomData (customData));
				return __ret;
			}

			static IntPtr id_setCustomData_Lorg_json_JSONObject_;
			[Register ("setCustomData", "(Lorg/json/JSONObject;)Lcom/google/android/gms/cast/MediaTrack$Builder;", "GetSetCustomData_Lorg_json_JSONObject_Handler")]
			public virtual unsafe Android.Gms.Cast.MediaTrack.Builder SetCustomData (Org.Json.JSONObject customData)
			{
				if (id_setCustomData_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setCustomData_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setCustomData", "(Lorg/json/JSONObject;)Lcom/google/android/gms/cast/MediaTrack$Builder;");

				// No local reference is created here. JValue uses the wrapper's existing handle,
				// so unlike the string setters there is nothing to delete afterwards.
				global::Android.Gms.Cast.MediaTrack.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCustomData_Lorg_json_JSONObject_, new JValue (customData)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomData", "(Lorg/json/JSONObject;)Lcom/google/android/gms/cast/MediaTrack$Builder;"), new JValue (customData)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_setLanguage_Ljava_lang_String_;
			static Delegate GetSetLanguage_Ljava_lang_String_Handler ()
			{
				if (cb_setLanguage_Ljava_lang_String_ == null)
					cb_setLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLanguage_Ljava_lang_String_);
				return cb_setLanguage_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for the string overload of setLanguage. Its signature differs from the
			/// Locale overload's, so each has its own handler and cached ID.
			/// </summary>
			static IntPtr n_SetLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_language)
			{
				global::Android.Gms.Cast.MediaTrack.Builder __this = GetObject<Android.Gms.Cast.MediaTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string language = JNIEnv.GetString (native_language, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLanguage (language));
				return __ret;
			}

			static IntPtr id_setLanguage_Ljava_lang_String_;
			[Register ("setLanguage", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;", "GetSetLanguage_Ljava_lang_String_Handler")]
			public virtual unsafe Android.Gms.Cast.MediaTrack.Builder SetLanguage (string language)
			{
				if (id_setLanguage_Ljava_lang_String_ == IntPtr.Zero)
					id_setLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLanguage", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;");

				// Same create, call and delete order as the other string setters.
				IntPtr native_language = JNIEnv.NewString (language);
				global::Android.Gms.Cast.MediaTrack.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setLanguage_Ljava_lang_String_, new JValue (native_language)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLanguage", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;"), new JValue (native_language)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_language);
				return __ret;
			}

			/// <summary>
			/// The Locale overload has a separate delegate and method ID. Overriding one
			/// SetLanguage overload in a subclass leaves Java calls to the other unaffected.
			/// </summary>
			static Delegate cb_setLanguage_Ljava_util_Locale_;
			static Delegate GetSetLanguage_Ljava_util_Locale_Handler ()
			{
				if (cb_setLanguage_Ljava_util_Locale_ == null)
					cb_setLanguage_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLanguage_Ljava_util_Locale_);
				return cb_setLanguage_Ljava_util_Locale_;
			}

			static IntPtr n_SetLanguage_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
			{
				global::Android.Gms.Cast.MediaTrack.Builder __this = GetObject<Android.Gms.Cast.MediaTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Locale is wrapped as borrowed, with DoNotTransfer, just as the JSON argument
				// is in the custom-data callback.
				Java.Util.Locale locale = GetObject<Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLanguage (locale));
				return __ret;
			}

			static IntPtr id_setLanguage_Ljava_util_Locale_;
			[Register ("setLanguage", "(Ljava/util/Locale;)Lcom/google/android/gms/cast/MediaTrack$Builder;", "GetSetLanguage_Ljava_util_Locale_Handler")]
			public virtual unsafe Android.Gms.Cast.MediaTrack.Builder SetLanguage (Java.Util.Locale locale)
			{
				if (id_setLanguage_Ljava_util_Locale_ == IntPtr.Zero)
					id_setLanguage_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "setLanguage", "(Ljava/util/Locale;)Lcom/google/android/gms/cast/MediaTrack$Builder;");

				// Like SetCustomData, this passes the Locale wrapper's existing handle, so no
				// reference needs to be released.
				global::Android.Gms.Cast.MediaTrack.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setLanguage_Ljava_util_Locale_, new JValue (locale)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLanguage", "(Ljava/util/Locale;)Lcom/google/android/gms/cast/MediaTrack$Builder;"), new JValue (locale)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_setName_Ljava_lang_String_;
			static Delegate GetSetName_Ljava_lang_String_Handler ()
			{
				if (cb_setName_Ljava_lang_String_ == null)
					cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
				return cb_setName_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setName. The copied trackName string goes to the possibly overridden
			/// SetName.
			/// </summary>
			static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackName)
			{
				global::Android.Gms.Cast.MediaTrack.Builder __this = GetObject<Android.Gms.Cast.MediaTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string trackName = JNIEnv.GetString (native_trackName, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetName (trackName));
				return __ret;
			}

			static IntPtr id_setName_Ljava_lang_String_;
			[Register ("setName", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;", "GetSetName_Ljava_lang_String_Handler")]
			public virtual unsafe Android.Gms.Cast.MediaTrack.Builder SetName (string trackName)
			{
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;");

				// Same ownership order as the other string setters: the Java string lives only
				// until the call returns.
				IntPtr native_trackName = JNIEnv.NewString (trackName);
				global::Android.Gms.Cast.MediaTrack.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setName_Ljava_lang_String_, new JValue (native_trackName)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)Lcom/google/android/gms/cast/MediaTrack$Builder;"), new JValue (native_trackName)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_trackName);
				return __ret;
			}

			/// <summary>
			/// Delegate for setSubtype. The int argument crosses JNI as a plain value, with no
			/// reference handling.
			/// </summary>
			static Delegate cb_setSubtype_I;
			static Delegate GetSetSubtype_IHandler ()
			{
				if (cb_setSubtype_I == null)
					cb_setSubtype_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSubtype_I);
				return cb_setSubtype_I;
			}

			/// <summary>
			/// The subtype arrives as a plain int, so only the builder reference needs to be
			/// wrapped before forwarding.
			/// </summary>
			static IntPtr n_SetSubtype_I (IntPtr jnienv, IntPtr native__this, int subtype)
			{
				global::Android.Gms.Cast.MediaTrack.Builder __this = GetObject<Android.Gms.Cast.MediaTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSubtype (subtype));
			}

			static IntPtr id_setSubtype_I;
			[Register ("setSubtype", "(I)Lcom/google/android/gms/cast/MediaTrack$Builder;", "GetSetSubtype_IHandler")]
			public virtual unsafe Android.Gms.Cast.MediaTrack.Builder SetSubtype (int subtype)
			{
				if (id_setSubtype_I == IntPtr.Zero)
					id_setSubtype_I = JNIEnv.GetMethodID (class_ref, "setSubtype", "(I)Lcom/google/android/gms/cast/MediaTrack$Builder;");

				// For example, SetSubtype(SubtypeChapters) sends 4. The call returns a Builder
				// wrapper, so further setters or Build can follow.
				if (GetType () == ThresholdType)
					return GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSubtype_I, new JValue (subtype)), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<Android.Gms.Cast.MediaTrack.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSubtype", "(I)Lcom/google/android/gms/cast/MediaTrack$Builder;"), new JValue (subtype)), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
