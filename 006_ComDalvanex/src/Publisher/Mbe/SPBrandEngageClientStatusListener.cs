/*
 * Binds the Java listener interface SPBrandEngageClientStatusListener and its nested status enum
 * to .NET. The enum wrapper reads each constant from its Java static field on demand and exposes
 * the enum's valueOf and values methods. The Invoker wraps a Java object that implements the
 * listener, so managed code can call didChangeStatus and didReceiveOffers on it; its n_ callbacks
 * route Java calls to managed implementations. The Implementor works the other way round: it is a
 * Java peer whose callbacks raise .NET handlers, passing a stored sender and an EventArgs object
 * for each callback.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe
{
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus", DoNotGenerateAcw=true)]
	public sealed class SPBrandEngageClientStatusListenerSPBrandEngageClientStatus : global::Java.Lang.Enum {

		/// <summary>
		/// This caches the JNI field ID; it stays Zero until CloseAborted is first read.
		/// </summary>
		static IntPtr CLOSE_ABORTED_jfieldId;

		/// <summary>
		/// <para>This state corresponds to the moment when user aborted watching the video, not watching it completely.</para>
		/// </summary>
		/// <java-name>
		/// CLOSE_ABORTED
		/// </java-name>
		[global::Android.Runtime.Register ("CLOSE_ABORTED")]
		public static SPBrandEngageClientStatusListenerSPBrandEngageClientStatus CloseAborted {
			get {
				// The lookup uses the field's full type signature and happens only once; later
				// reads reuse the cached ID.
				if (CLOSE_ABORTED_jfieldId == IntPtr.Zero)
					CLOSE_ABORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSE_ABORTED", "Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				// Every read queries Java again and receives a new local reference. GetObject with
				// TransferLocalRef takes ownership of that reference, so repeated reads do not
				// pile up local references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSE_ABORTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CLOSE_FINISHED_jfieldId;

		/// <summary>
		/// <para>This state corresponds to the moment when user was watching the whole video and reward was granted.</para>
		/// </summary>
		/// <java-name>
		/// CLOSE_FINISHED
		/// </java-name>
		[global::Android.Runtime.Register ("CLOSE_FINISHED")]
		public static SPBrandEngageClientStatusListenerSPBrandEngageClientStatus CloseFinished {
			get {
				if (CLOSE_FINISHED_jfieldId == IntPtr.Zero)
					CLOSE_FINISHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSE_FINISHED", "Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSE_FINISHED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Error follows the same pattern as the other constants: a cached field ID, then a fresh
		/// static field read on every access.
		/// </summary>
		static IntPtr ERROR_jfieldId;

		/// <summary>
		/// <para>This state corresponds to the moment when client was in some incorrect state.</para>
		/// </summary>
		/// <java-name>
		/// ERROR
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR")]
		public static SPBrandEngageClientStatusListenerSPBrandEngageClientStatus Error {
			get {
				if (ERROR_jfieldId == IntPtr.Zero)
					ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PENDING_CLOSE_jfieldId;

		/// <summary>
		/// <para>This state corresponds to the moment when user was watching the whole video and before the reward callback has been called.</para>
		/// </summary>
		/// <java-name>
		/// PENDING_CLOSE
		/// </java-name>
		[global::Android.Runtime.Register ("PENDING_CLOSE")]
		public static SPBrandEngageClientStatusListenerSPBrandEngageClientStatus PendingClose {
			get {
				if (PENDING_CLOSE_jfieldId == IntPtr.Zero)
					PENDING_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_CLOSE", "Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_CLOSE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STARTED_jfieldId;

		/// <summary>
		/// <para>This state corresponds to the moment when the Unity app was notified that the video started watching.</para>
		/// </summary>
		/// <java-name>
		/// STARTED
		/// </java-name>
		[global::Android.Runtime.Register ("STARTED")]
		public static SPBrandEngageClientStatusListenerSPBrandEngageClientStatus Started {
			get {
				if (STARTED_jfieldId == IntPtr.Zero)
					STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED", "Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STARTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// This is the class handle used by every field and method lookup in this type. FindClass
		/// fills it on first use and returns the cached value after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageClientStatusListenerSPBrandEngageClientStatus); }
		}

		/// <summary>
		/// The constructor is internal, so only binding code wraps existing Java constants; managed
		/// code cannot create new status values.
		/// </summary>
		internal SPBrandEngageClientStatusListenerSPBrandEngageClientStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus ValueOf (string p0)
		{
			// The static method ID is looked up once and cached.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
			// The managed string becomes a new Java string local reference. The finally block
			// deletes it even if valueOf throws, for example when the name matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper takes ownership of it.
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;", "")]
		public static unsafe global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
			// values() returns a new Java array. GetArray converts it into a managed array of
			// wrappers and takes ownership of the array reference.
			return (global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus));
		}
	}
	/// <summary>
	/// <para>This interface defines a single callback method, <c> didChangeStatus(SPBrandEngageClientStatus) </c>, so that Unity applications can be notified when BrandEngage clients change states and states can thus be mapped to Unity application flows.</para>
	/// </summary>
	/// <java-name>
	/// com/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener", DoNotGenerateAcw=true)]
	internal class ISPBrandEngageClientStatusListenerInvoker : global::Java.Lang.Object, ISPBrandEngageClientStatusListener {

		/// <summary>
		/// This is a per-instance global reference to the runtime class of the wrapped object, not
		/// the interface. Method IDs are looked up on it, so each invoker resolves calls against
		/// its actual implementing class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle, or a wrapper built for it, typed as
		/// the interface.
		/// </summary>
		public static ISPBrandEngageClientStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISPBrandEngageClientStatusListener> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base constructor's argument list, so a handle of the wrong Java
		/// type fails with an InvalidCastException naming both types before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalvanex.publisher.mbe.SPBrandEngageClientStatusListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released once; resetting the field to Zero makes a
		/// repeated Dispose skip the delete. base.Dispose runs last to release the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so it outlives the frame, and the local one is then
		/// deleted.
		/// </summary>
		public ISPBrandEngageClientStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This static interface class reference is used only by Validate and is looked up when the
		/// type is first initialized.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener");

		/// <summary>
		/// ThresholdClass returns the instance's own concrete class rather than a class shared by
		/// the whole type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISPBrandEngageClientStatusListenerInvoker); }
		}

		static Delegate cb_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
#pragma warning disable 0169
		static Delegate GetDidChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler ()
		{
			if (cb_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ == null)
				cb_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_);
			return cb_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
		}

		/// <summary>
		/// Java calls this entry point. Both the receiver and the status argument are resolved
		/// without taking ownership, and the call then goes to whatever managed object implements
		/// the interface.
		/// </summary>
		static void n_DidChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidChangeStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This field is per instance rather than static because the ID belongs to this instance's
		/// class_ref. Two invokers that wrap different Java classes each look up their own ID.
		/// </summary>
		IntPtr id_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
		public unsafe void DidChangeStatus (global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0)
		{
			if (id_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ == IntPtr.Zero)
				id_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ = JNIEnv.GetMethodID (class_ref, "didChangeStatus", "(Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call is always virtual, so the wrapped Java object's own implementation runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_, __args);
		}

		static Delegate cb_didReceiveOffers_Z;
#pragma warning disable 0169
		static Delegate GetDidReceiveOffers_ZHandler ()
		{
			if (cb_didReceiveOffers_Z == null)
				cb_didReceiveOffers_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DidReceiveOffers_Z);
			return cb_didReceiveOffers_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a bool and is passed to the managed DidReceiveOffers
		/// unchanged.
		/// </summary>
		static void n_DidReceiveOffers_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveOffers (p0);
		}
#pragma warning restore 0169

		IntPtr id_didReceiveOffers_Z;
		public unsafe void DidReceiveOffers (bool p0)
		{
			if (id_didReceiveOffers_Z == IntPtr.Zero)
				id_didReceiveOffers_Z = JNIEnv.GetMethodID (class_ref, "didReceiveOffers", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didReceiveOffers_Z, __args);
		}

	}

	/// <summary>
	/// Carries the status passed to DidChangeStatus to event handlers. P0 is set once in the
	/// constructor and is read-only afterwards.
	/// </summary>
	public class DidChangeStatusEventArgs : global::System.EventArgs
	{

		public DidChangeStatusEventArgs (global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0)
		{
			this.p0 = p0;
		}
		SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0;
		public global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the boolean passed to DidReceiveOffers to event handlers. P0 is set once in the
	/// constructor and is read-only afterwards.
	/// </summary>
	public class DidReceiveOffersEventArgs : global::System.EventArgs
	{

		public DidReceiveOffersEventArgs (bool p0)
		{
			this.p0 = p0;
		}
		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}
	/// <summary>
	/// <para>This interface defines a single callback method, <c> didChangeStatus(SPBrandEngageClientStatus) </c>, so that Unity applications can be notified when BrandEngage clients change states and states can thus be mapped to Unity application flows.</para>
	/// </summary>
	/// <java-name>
	/// com/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener
	/// </java-name>
	[global::Android.Runtime.Register ("mono/com/dalvanex/publisher/mbe/SPBrandEngageClientStatusListenerImplementor")]
	sealed class ISPBrandEngageClientStatusListenerImplementor : global::Java.Lang.Object, ISPBrandEngageClientStatusListener {
		/// <summary>
		/// This value is passed as the first argument to every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// Creation takes two steps. StartCreateInstance provides the Java object for the
		/// registered class and no-argument constructor signature, and the base constructor takes
		/// that local reference. FinishCreateInstance then completes construction, so the Java
		/// constructor finishes only after the managed wrapper holds the handle.
		/// </summary>
		public ISPBrandEngageClientStatusListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvanex/publisher/mbe/SPBrandEngageClientStatusListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// This is a public delegate field, not an event, so callers combine and remove handlers on
		/// it directly. While it is null, the callback does nothing.
		/// </summary>
		public global::System.EventHandler<DidChangeStatusEventArgs> DidChangeStatusHandler;
		public void DidChangeStatus (global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0)
		{
			// The field is copied into a local before the null check, so a handler removed on
			// another thread between the check and the call cannot cause a null dereference.
			var __h = DidChangeStatusHandler;
			if (__h != null)
				__h (sender, new DidChangeStatusEventArgs (p0));
		}

		public global::System.EventHandler<DidReceiveOffersEventArgs> DidReceiveOffersHandler;
		public void DidReceiveOffers (bool p0)
		{
			// The same snapshot pattern applies here; the boolean is wrapped in a new
			// DidReceiveOffersEventArgs on every call.
			var __h = DidReceiveOffersHandler;
			if (__h != null)
				__h (sender, new DidReceiveOffersEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when both handler fields are null. For example, if the last
		/// DidChangeStatus handler is removed while DidReceiveOffersHandler is still set, it
		/// returns false.
		/// </summary>
		internal static bool __IsEmpty (ISPBrandEngageClientStatusListenerImplementor value)
		{
			return value.DidChangeStatusHandler == null && value.DidReceiveOffersHandler == null;
		}
	}

}
