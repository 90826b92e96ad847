/*
 * Gives managed code the constants of a Java enum of video player events, reading each constant,
 * its name and the full list from Java instead of storing values in C#. Each member resolves the
 * Java class through class_ref, looks up a JNI field or method ID once into a static IntPtr, then
 * calls into Java on every use. Returned local references are handed to managed wrappers with
 * TransferLocalRef, and DoNotGenerateAcw means the Java class must already exist.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Player {
	// Namespace com.dalvanex.publisher.mbe.player
	/// <summary>
	/// <para>Defines the types of events that occur on the video player.</para>
	/// </summary>
	/// <java-name>
	/// com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent", DoNotGenerateAcw=true)]
	public sealed partial class SPNativeVideoPlayerEvent : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field IDs, one per constant; IntPtr.Zero means not yet looked up, and the
		/// first read of the matching property fills it in.
		/// </summary>
		static IntPtr SPNativeVideoPlayerCancelEvent_jfieldId;
		static IntPtr SPNativeVideoPlayerClickThroughEvent_jfieldId;
		static IntPtr SPNativeVideoPlayerEndedEvent_jfieldId;
		static IntPtr SPNativeVideoPlayerPlayingEvent_jfieldId;
		static IntPtr SPNativeVideoPlayerTimeUpdateEvent_jfieldId;
		/// <summary>
		/// Filled in by JNIEnv.FindClass in class_ref, so the class is looked up by name only while
		/// this is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;

		[global::Android.Runtime.RegisterAttribute ("SPNativeVideoPlayerCancelEvent")]
		public static SPNativeVideoPlayerEvent SPNativeVideoPlayerCancelEvent {
			get {
				// A field ID stays valid while the class is loaded, so it is fetched once; the
				// constant itself is still read from Java on every access.
				if (SPNativeVideoPlayerCancelEvent_jfieldId == IntPtr.Zero)
					SPNativeVideoPlayerCancelEvent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPNativeVideoPlayerCancelEvent", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPNativeVideoPlayerCancelEvent_jfieldId);
				// TransferLocalRef gives the local reference from the field read to the wrapper,
				// which releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SPNativeVideoPlayerClickThroughEvent")]
		public static SPNativeVideoPlayerEvent SPNativeVideoPlayerClickThroughEvent {
			get {
				if (SPNativeVideoPlayerClickThroughEvent_jfieldId == IntPtr.Zero)
					SPNativeVideoPlayerClickThroughEvent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPNativeVideoPlayerClickThroughEvent", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPNativeVideoPlayerClickThroughEvent_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SPNativeVideoPlayerEndedEvent")]
		public static SPNativeVideoPlayerEvent SPNativeVideoPlayerEndedEvent {
			get {
				if (SPNativeVideoPlayerEndedEvent_jfieldId == IntPtr.Zero)
					SPNativeVideoPlayerEndedEvent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPNativeVideoPlayerEndedEvent", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPNativeVideoPlayerEndedEvent_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SPNativeVideoPlayerPlayingEvent")]
		public static SPNativeVideoPlayerEvent SPNativeVideoPlayerPlayingEvent {
			get {
				if (SPNativeVideoPlayerPlayingEvent_jfieldId == IntPtr.Zero)
					SPNativeVideoPlayerPlayingEvent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPNativeVideoPlayerPlayingEvent", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPNativeVideoPlayerPlayingEvent_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SPNativeVideoPlayerTimeUpdateEvent")]
		public static SPNativeVideoPlayerEvent SPNativeVideoPlayerTimeUpdateEvent {
			get {
				if (SPNativeVideoPlayerTimeUpdateEvent_jfieldId == IntPtr.Zero)
					SPNativeVideoPlayerTimeUpdateEvent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPNativeVideoPlayerTimeUpdateEvent", "Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPNativeVideoPlayerTimeUpdateEvent_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Every property and method here starts from this lookup, so a renamed or absent Java
		/// class fails at the first use of any member.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides point the base Java.Lang.Object at this enum's own Java class and managed
		/// type rather than the base's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPNativeVideoPlayerEvent); }
		}

		/// <summary>
		/// Wraps an existing Java constant, as GetObject needs; no Java object is created, only a
		/// managed peer around the given reference.
		/// </summary>
		internal SPNativeVideoPlayerEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static IntPtr id_toString;
		[global::Android.Runtime.RegisterAttribute ("toString", "()Ljava/lang/String;", "")]
		public sealed override string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// Calls Java toString on the underlying instance and converts the result to a managed
			// string; for a Java enum that is its constant name unless the Java class overrides
			// it.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent;", "")]
		public unsafe static global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent;");
			// Local reference to a new Java string, which must be freed after the call whatever
			// its outcome.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java valueOf matches the exact constant name, so "SPNativeVideoPlayerEndedEvent"
				// yields that constant, while any other string makes Java throw instead of
				// returning null.
				global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent __ret = global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when valueOf throws, so the Java string is never leaked.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent;", "")]
		public static global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/mbe/player/SPNativeVideoPlayerEvent;");
			// Copies the Java array from values into a managed array of wrappers, one per constant
			// in Java declaration order; each call builds a new array, so changing it leaves the
			// constants untouched.
			return (global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEvent));
		}

	}
}
