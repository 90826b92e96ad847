/*
 * Wraps a Java MessageEvent for managed code as IMessageEvent, giving access to the message's
 * path, request id, source node id and payload bytes. The constructor checks the Java type and
 * keeps a global reference to the object's class. Each accessor looks up and caches its method ID
 * on first use, then calls Java on every read, so no value is stored on the managed side. The
 * static n_ callbacks serve the other direction, turning a managed implementation's strings and
 * byte array into new Java objects.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Android.Gms.Wearable {
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/MessageEvent", DoNotGenerateAcw=true)]
	internal class IMessageEventInvoker : global::Java.Lang.Object, global::Android.Gms.Wearable.IMessageEvent {
		/// <summary>
		/// Shared by all instances and used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wearable/MessageEvent");
		IntPtr class_ref;

		public static new IMessageEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Android.Gms.Wearable.IMessageEvent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wearable.MessageEvent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference exactly once; the zeroed field makes a second
			// Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The per-instance global class reference is what every accessor below passes to
			// GetMethodID.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageEventInvoker); }
		}

		static Delegate cb_getPath;
#pragma warning disable 0169
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
			return cb_getPath;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute ()]
		[global::System.Diagnostics.DebuggerHiddenAttribute ()]
		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IMessageEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string as a local reference, which Java receives as the
			// result of getPath.
			return JNIEnv.NewString (__this.Path);
		}
#pragma warning restore 0169

		IntPtr id_getPath;
		public string Path {
			get {
				if (id_getPath == IntPtr.Zero)
					id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
				// The returned Java string is converted to a managed string, and TransferLocalRef
				// frees its local reference after the conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequestId;
#pragma warning disable 0169
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestId);
			return cb_getRequestId;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute ()]
		[global::System.Diagnostics.DebuggerHiddenAttribute ()]
		static int n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IMessageEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestId;
		}
#pragma warning restore 0169

		IntPtr id_getRequestId;
		/// <summary>
		/// Reads the int straight from Java each time; only the method ID is kept between calls.
		/// </summary>
		public int RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRequestId);
			}
		}

		static Delegate cb_getSourceNodeId;
#pragma warning disable 0169
		static Delegate GetGetSourceNodeIdHandler ()
		{
			if (cb_getSourceNodeId == null)
				cb_getSourceNodeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSourceNodeId);
			return cb_getSourceNodeId;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute ()]
		[global::System.Diagnostics.DebuggerHiddenAttribute ()]
		static IntPtr n_GetSourceNodeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IMessageEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like getPath, the managed string is copied into a new Java string that is handed
			// back as a local reference.
			return JNIEnv.NewString (__this.SourceNodeId);
		}
#pragma warning restore 0169

		IntPtr id_getSourceNodeId;
		public string SourceNodeId {
			get {
				if (id_getSourceNodeId == IntPtr.Zero)
					id_getSourceNodeId = JNIEnv.GetMethodID (class_ref, "getSourceNodeId", "()Ljava/lang/String;");
				// A new managed string is produced on each read, from a local reference that is
				// released once it has been converted.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSourceNodeId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute ()]
		[global::System.Diagnostics.DebuggerHiddenAttribute ()]
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IMessageEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes into a fresh Java byte array, which is returned as
			// the result of getData.
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 0169

		IntPtr id_getData;
		/// <summary>
		/// Each call copies the Java array into a new managed byte[], so changes made to the
		/// returned array do not reach the Java event.
		/// </summary>
		public byte[] GetData ()
		{
			if (id_getData == IntPtr.Zero)
				id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getData), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
