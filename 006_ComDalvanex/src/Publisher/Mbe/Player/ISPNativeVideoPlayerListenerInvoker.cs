/*
 * Wraps a Java object implementing the listener interface so managed code can call it, and also
 * supplies the native callback that routes Java calls into a managed implementation. The
 * constructor checks that the handle is an instance of the interface, then keeps a global
 * reference to the object's own class, against which method IDs are resolved. That reference is
 * freed in Dispose. The static handler builds its delegate once and hands it back on every
 * request.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Player {

	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerListener", DoNotGenerateAcw=true)]
	internal class ISPNativeVideoPlayerListenerInvoker : global::Java.Lang.Object, Com.Dalvanex.Publisher.Mbe.Player.ISPNativeVideoPlayerListener {
		/// <summary>
		/// Resolved when the type is initialised; in this class only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerListener");
		IntPtr class_ref;

		public static global::Com.Dalvanex.Publisher.Mbe.Player.ISPNativeVideoPlayerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Player.ISPNativeVideoPlayerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object not implementing the interface is rejected with InvalidCastException
			// naming its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalvanex.publisher.mbe.player.SPNativeVideoPlayerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete lets a repeated Dispose skip deleting the same reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISPNativeVideoPlayerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is promoted to a global one so it stays valid beyond this
			// constructor, then the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISPNativeVideoPlayerListenerInvoker); }
		}

		static Delegate cb_nativeVideoPlayerEventOccurred_Ljava_lang_String_;
		static Delegate GetNativeVideoPlayerEventOccurred_Ljava_lang_String_Handler ()
		{
			// Built once and cached, so every request returns the same delegate.
			if (cb_nativeVideoPlayerEventOccurred_Ljava_lang_String_ == null)
				cb_nativeVideoPlayerEventOccurred_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NativeVideoPlayerEventOccurred_Ljava_lang_String_);
			return cb_nativeVideoPlayerEventOccurred_Ljava_lang_String_;
		}

		static void n_NativeVideoPlayerEventOccurred_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both references belong to the Java caller; nothing is released
			// here.
			global::Com.Dalvanex.Publisher.Mbe.Player.ISPNativeVideoPlayerListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Player.ISPNativeVideoPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whatever managed object implements the interface, such as the
			// event-raising implementor.
			__this.NativeVideoPlayerEventOccurred (p0);
		}

		/// <summary>
		/// An instance field rather than static, because the ID is resolved against this object's
		/// own class_ref, which can differ between instances.
		/// </summary>
		IntPtr id_nativeVideoPlayerEventOccurred_Ljava_lang_String_;
		public unsafe void NativeVideoPlayerEventOccurred (string p0)
		{
			if (id_nativeVideoPlayerEventOccurred_Ljava_lang_String_ == IntPtr.Zero)
				id_nativeVideoPlayerEventOccurred_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "nativeVideoPlayerEventOccurred", "(Ljava/lang/String;)V");
			// The managed string becomes a Java string local reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_nativeVideoPlayerEventOccurred_Ljava_lang_String_, __args);
			// Frees the argument's local reference once the Java call returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
