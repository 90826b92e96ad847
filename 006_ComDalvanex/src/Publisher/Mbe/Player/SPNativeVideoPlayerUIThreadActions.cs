/*
 * Exposes a Java enum of actions the video player must run on the UI thread, with each constant
 * fetched from Java at the moment its property is read. Access follows a fixed order: class_ref
 * finds the Java class, a JNI field or method ID is looked up on first use and kept in a static
 * field, then the Java call runs. Each returned local reference is passed to a managed wrapper or
 * converted with TransferLocalRef, so the wrapper owns and frees it. ValueOf and Values give name
 * lookup and enumeration over the same Java constants.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Player {
	// Namespace com.dalvanex.publisher.mbe.player
	/// <summary>
	/// <para>Defines the UI actions that must be performed in the UI thread.</para>
	/// </summary>
	/// <java-name>
	/// com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions", DoNotGenerateAcw=true)]
	public sealed partial class SPNativeVideoPlayerUIThreadActions : global::Java.Lang.Enum {
		/// <summary>
		/// One cached field ID per constant, zero until the matching property is first read; the
		/// Java field names are the upper-case names in the RegisterAttribute lines, not the C#
		/// property names.
		/// </summary>
		static IntPtr DISMISS_HINT_VIEW_jfieldId;
		static IntPtr DISPLAY_CLOSE_jfieldId;
		static IntPtr DISPLAY_ERROR_DIALOG_jfieldId;
		static IntPtr DISPLAY_ERROR_LOADING_VIDEO_jfieldId;
		static IntPtr IS_BUFFERING_jfieldId;
		static IntPtr IS_NOT_BUFFERING_jfieldId;
		static IntPtr UPDATE_TIMER_jfieldId;
		/// <summary>
		/// Java class handle shared by every member; FindClass fills it on the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		[global::Android.Runtime.RegisterAttribute ("DISMISS_HINT_VIEW")]
		public static SPNativeVideoPlayerUIThreadActions DismissHintView {
			get {
				// Only the first read pays for the field lookup by name and type signature; later
				// reads reuse the stored ID.
				if (DISMISS_HINT_VIEW_jfieldId == IntPtr.Zero)
					DISMISS_HINT_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISMISS_HINT_VIEW", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;");
				// Each read asks Java for the current static field value and gets back a fresh
				// local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISMISS_HINT_VIEW_jfieldId);
				// GetObject wraps that reference as this enum type and, because of
				// TransferLocalRef, takes over releasing it.
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("DISPLAY_CLOSE")]
		public static SPNativeVideoPlayerUIThreadActions DisplayClose {
			get {
				if (DISPLAY_CLOSE_jfieldId == IntPtr.Zero)
					DISPLAY_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPLAY_CLOSE", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISPLAY_CLOSE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("DISPLAY_ERROR_DIALOG")]
		public static SPNativeVideoPlayerUIThreadActions DisplayErrorDialog {
			get {
				if (DISPLAY_ERROR_DIALOG_jfieldId == IntPtr.Zero)
					DISPLAY_ERROR_DIALOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPLAY_ERROR_DIALOG", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISPLAY_ERROR_DIALOG_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("DISPLAY_ERROR_LOADING_VIDEO")]
		public static SPNativeVideoPlayerUIThreadActions DisplayErrorLoadingVideo {
			get {
				if (DISPLAY_ERROR_LOADING_VIDEO_jfieldId == IntPtr.Zero)
					DISPLAY_ERROR_LOADING_VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPLAY_ERROR_LOADING_VIDEO", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISPLAY_ERROR_LOADING_VIDEO_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("IS_BUFFERING")]
		public static SPNativeVideoPlayerUIThreadActions IsBuffering {
			get {
				if (IS_BUFFERING_jfieldId == IntPtr.Zero)
					IS_BUFFERING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_BUFFERING", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IS_BUFFERING_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("IS_NOT_BUFFERING")]
		public static SPNativeVideoPlayerUIThreadActions IsNotBuffering {
			get {
				if (IS_NOT_BUFFERING_jfieldId == IntPtr.Zero)
					IS_NOT_BUFFERING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_NOT_BUFFERING", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IS_NOT_BUFFERING_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("UPDATE_TIMER")]
		public static SPNativeVideoPlayerUIThreadActions UpdateTimer {
			get {
				if (UPDATE_TIMER_jfieldId == IntPtr.Zero)
					UPDATE_TIMER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPDATE_TIMER", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPDATE_TIMER_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Resolves the class by its JNI name with slashes, not dots; every constant, ValueOf and
		/// Values depends on this succeeding.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this enum's Java class and managed type to the base Java.Lang.Object in place of
		/// the base type's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPNativeVideoPlayerUIThreadActions); }
		}

		/// <summary>
		/// Only builds a managed peer around a Java reference that already exists; the transfer
		/// argument decides who frees that reference.
		/// </summary>
		internal SPNativeVideoPlayerUIThreadActions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;", "")]
		public unsafe static global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions ValueOf (string p0)
		{
			// The method ID is fetched once from the static valueOf signature taking a String and
			// returning this enum type.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;");
			// Converts p0 into a Java string; this local reference belongs to this method and is
			// deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Passes the Java string to the static valueOf; "DISPLAY_CLOSE" returns the same
				// constant as DisplayClose, while the C# spelling "DisplayClose" matches no Java
				// constant and makes Java throw.
				global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions __ret = global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the argument string on both the normal and the throwing path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;", "")]
		public static global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions[] Values ()
		{
			// Caches the ID of the static values method, whose signature returns an array of this
			// enum type.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerUIThreadActions;");
			// Copies the Java array into a managed array of wrappers in Java declaration order,
			// seven entries for the constants declared here; each call builds a new array, so
			// changing its elements leaves the Java constants unchanged.
			return (global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerUIThreadActions));
		}

	}
}
