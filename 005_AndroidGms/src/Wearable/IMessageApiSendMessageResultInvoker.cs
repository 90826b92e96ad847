/*
 * Wraps a Java MessageApi$SendMessageResult object for managed code as
 * IMessageApiSendMessageResult, exposing its request id and status. As in the other invokers, the
 * constructor checks the Java type and keeps a global reference to the object's class. Each getter
 * looks up its method ID against that class on first read and caches it. The n_ callbacks and
 * their cached delegates let Java read RequestId and Status from a managed implementation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Android.Gms.Wearable {
	[global::Android.Runtime.Register ("com/google/android/gms/wearable/MessageApi$SendMessageResult", DoNotGenerateAcw=true)]
	internal class IMessageApiSendMessageResultInvoker : global::Java.Lang.Object, global::Android.Gms.Wearable.IMessageApiSendMessageResult {
		/// <summary>
		/// Used only by Validate, to check that an incoming handle really is a SendMessageResult
		/// before the base constructor takes it over.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wearable/MessageApi$SendMessageResult");
		IntPtr class_ref;

		public static new IMessageApiSendMessageResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Android.Gms.Wearable.IMessageApiSendMessageResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wearable.MessageApi.SendMessageResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference once; after zeroing, a repeated Dispose does not delete it
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageApiSendMessageResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so that
			// the getters' later method lookups have a class that is still valid.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageApiSendMessageResultInvoker); }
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
			global::Android.Gms.Wearable.IMessageApiSendMessageResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageApiSendMessageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java reads the managed implementation's RequestId and gets the int back directly,
			// with no handle conversion needed.
			return __this.RequestId;
		}
#pragma warning restore 0169

		IntPtr id_getRequestId;
		/// <summary>
		/// The value is not stored: every read makes a fresh JNI call to getRequestId, and only the
		/// method ID is cached.
		/// </summary>
		public int RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRequestId);
			}
		}

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute ()]
		[global::System.Diagnostics.DebuggerHiddenAttribute ()]
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Wearable.IMessageApiSendMessageResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wearable.IMessageApiSendMessageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Status is returned to Java as a new local reference created from the managed
			// Statuses object.
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
#pragma warning restore 0169

		IntPtr id_getStatus;
		/// <summary>
		/// The Java getStatus returns a Status object, which is wrapped as the managed Statuses
		/// type; TransferLocalRef lets the wrapper take over and free the returned local reference.
		/// </summary>
		public global::Android.Gms.Common.Apis.Statuses Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (JNIEnv.CallObjectMethod  (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
