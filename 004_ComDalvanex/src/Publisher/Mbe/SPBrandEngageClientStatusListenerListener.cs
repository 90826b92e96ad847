/*
 * Exposes a Java enum of client status values and a Java status listener interface to C# through
 * JNI. The enum class reads and writes its constants as Java static fields. It looks up each field
 * or method ID on first use and keeps it in a static IntPtr. The invoker wraps an existing Java
 * listener so that C# calls run the Java methods. Its static n_ methods take calls coming from
 * Java and pass them to the managed object behind the handle. The implementor is a Java-side
 * object that turns those callbacks into EventHandler calls, with the argument carried in an
 * EventArgs type.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Dalvanex.Publisher.Mbe
{
	/// <summary>
	/// Managed peer of a Java enum. DoNotGenerateAcw means no Java wrapper class is produced for
	/// it, so instances only ever wrap enum objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus", DoNotGenerateAcw=true)]
	public sealed class SPBrandEngageClientStatusListenerSPBrandEngageClientStatus : global::Java.Lang.Enum {

		/// <summary>
		/// JNI field ID for CLOSE_ABORTED. IntPtr.Zero means it has not been looked up yet. The
		/// getter and the setter share it, so whichever runs first does the lookup.
		/// </summary>
		static IntPtr CLOSE_ABORTED_jfieldId;

		[Register ("CLOSE_ABORTED")]
		public static Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus CloseAborted {
			get {
				// On the first access the ID is fetched against class_ref, and every later get or
				// set reuses it.
				if (CLOSE_ABORTED_jfieldId == IntPtr.Zero)
					CLOSE_ABORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSE_ABORTED", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands it to
				// GetObject, which takes over its cleanup, so no DeleteLocalRef follows here,
				// unlike in the setter.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSE_ABORTED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLOSE_ABORTED_jfieldId == IntPtr.Zero)
					CLOSE_ABORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSE_ABORTED", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				// The setter makes its own local reference for the value and deletes it after
				// SetStaticField, because the Java field holds the object by its own reference.
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLOSE_ABORTED_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		/// <summary>
		/// Same pattern as CloseAborted for the CLOSE_FINISHED constant: a cached ID, a transferred
		/// local reference on get and a deleted local reference on set.
		/// </summary>
		static IntPtr CLOSE_FINISHED_jfieldId;

		[Register ("CLOSE_FINISHED")]
		public static Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus CloseFinished {
			get {
				if (CLOSE_FINISHED_jfieldId == IntPtr.Zero)
					CLOSE_FINISHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSE_FINISHED", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSE_FINISHED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CLOSE_FINISHED_jfieldId == IntPtr.Zero)
					CLOSE_FINISHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSE_FINISHED", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CLOSE_FINISHED_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		/// <summary>
		/// Cached field ID for the ERROR constant, shared by both accessors of Error.
		/// </summary>
		static IntPtr ERROR_jfieldId;

		[Register ("ERROR")]
		public static Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus Error {
			get {
				if (ERROR_jfieldId == IntPtr.Zero)
					ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ERROR_jfieldId == IntPtr.Zero)
					ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ERROR_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		/// <summary>
		/// Cached field ID for the PENDING_CLOSE constant, looked up lazily like the others.
		/// </summary>
		static IntPtr PENDING_CLOSE_jfieldId;

		[Register ("PENDING_CLOSE")]
		public static Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus PendingClose {
			get {
				if (PENDING_CLOSE_jfieldId == IntPtr.Zero)
					PENDING_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_CLOSE", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PENDING_CLOSE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PENDING_CLOSE_jfieldId == IntPtr.Zero)
					PENDING_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PENDING_CLOSE", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PENDING_CLOSE_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		/// <summary>
		/// Cached field ID for the STARTED constant, the last of the five constants exposed here.
		/// </summary>
		static IntPtr STARTED_jfieldId;

		[Register ("STARTED")]
		public static Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus Started {
			get {
				if (STARTED_jfieldId == IntPtr.Zero)
					STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STARTED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (STARTED_jfieldId == IntPtr.Zero)
					STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED", "Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
				IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, STARTED_jfieldId, __arg);
				JNIEnv.DeleteLocalRef (__arg);
			}
		}

		/// <summary>
		/// Class handle that JNIEnv.FindClass fills on the first use of class_ref and reuses after
		/// that. Every static field and method ID in this enum is resolved against it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class this peer binds to, here the shared
		/// enum class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageClientStatusListenerSPBrandEngageClientStatus); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether this peer takes over ownership
		/// of the handle.
		/// </summary>
		internal SPBrandEngageClientStatusListenerSPBrandEngageClientStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the static valueOf method.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;", "")]
		public static unsafe Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
			// p0 becomes a Java string local reference. It is deleted only after the call returns,
			// and the result is wrapped with TransferLocalRef. A name that matches no constant
			// makes Java's Enum.valueOf throw IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus __ret = global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;", "")]
		public static unsafe Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus[] Values ()
		{
			// Java's values() returns a new array on each call. JNIEnv.GetArray turns it into a
			// managed array of enum peers, and TransferLocalRef lets it release the array
			// reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;");
			return (Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus []) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus));
		}
	}

	/// <summary>
	/// Wraps a Java object that implements the listener interface, so C# can call it through
	/// ISPBrandEngageClientStatusListener.
	/// </summary>
	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener", DoNotGenerateAcw=true)]
	internal class ISPBrandEngageClientStatusListenerInvoker : global::Java.Lang.Object, ISPBrandEngageClientStatusListener {

		/// <summary>
		/// Interface class reference, used only by Validate to type-check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener");

		/// <summary>
		/// Per-instance global reference to the wrapped object's concrete class. Method IDs are
		/// looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new ISPBrandEngageClientStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISPBrandEngageClientStatusListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor sees the handle. A handle whose object does not
		/// implement the interface throws InvalidCastException naming both types instead of
		/// producing a peer.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.sponsorpay.publisher.mbe.SPBrandEngageClientStatusListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and zeroes it, so a second
		/// Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISPBrandEngageClientStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is turned into a global one so that it
			// stays valid after this constructor returns, and then the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISPBrandEngageClientStatusListenerInvoker); }
		}

		/// <summary>
		/// Delegate built once and held in a static field, so it stays reachable and the same
		/// instance is returned each time.
		/// </summary>
		static Delegate cb_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
#pragma warning disable 0169
		/// <summary>
		/// On the first call this wraps n_DidChangeStatus… with JNINativeWrapper.CreateDelegate,
		/// then returns the cached delegate.
		/// </summary>
		static Delegate GetDidChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler ()
		{
			if (cb_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ == null)
				cb_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_);
			return cb_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
		}

		/// <summary>
		/// Entry point for Java calling didChangeStatus. Both handles are borrowed from the caller,
		/// so DoNotTransfer keeps the peers from deleting them, and the status peer is passed on to
		/// the managed object's DidChangeStatus.
		/// </summary>
		static void n_DidChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISPBrandEngageClientStatusListener __this = global::Java.Lang.Object.GetObject<ISPBrandEngageClientStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0 = global::Java.Lang.Object.GetObject<Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidChangeStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance rather than statically, because it is resolved against
		/// this object's own class_ref.
		/// </summary>
		IntPtr id_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
		public void DidChangeStatus (Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0)
		{
			if (id_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ == IntPtr.Zero)
				id_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ = JNIEnv.GetMethodID (class_ref, "didChangeStatus", "(Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V");
			// new JValue(p0) passes the Java handle of the status peer to the Java didChangeStatus
			// method.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_, new JValue (p0));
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
		/// A Java boolean arrives as a plain bool, so unlike the status callback no peer lookup is
		/// needed for the argument.
		/// </summary>
		static void n_DidReceiveOffers_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			ISPBrandEngageClientStatusListener __this = global::Java.Lang.Object.GetObject<ISPBrandEngageClientStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveOffers (p0);
		}
#pragma warning restore 0169

		IntPtr id_didReceiveOffers_Z;
		public void DidReceiveOffers (bool p0)
		{
			if (id_didReceiveOffers_Z == IntPtr.Zero)
				id_didReceiveOffers_Z = JNIEnv.GetMethodID (class_ref, "didReceiveOffers", "(Z)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_didReceiveOffers_Z, new JValue (p0));
		}

	}

	/// <summary>
	/// Carries the status value given to DidChangeStatus to event subscribers as P0.
	/// </summary>
	public class DidChangeStatusEventArgs : global::System.EventArgs {

		public DidChangeStatusEventArgs (Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0)
		{
			this.p0 = p0;
		}

		Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0;
		public Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the boolean given to DidReceiveOffers to event subscribers as P0.
	/// </summary>
	public class DidReceiveOffersEventArgs : global::System.EventArgs {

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
	/// Java-visible object registered under the class name shown. Java code calls its listener
	/// methods, and each one forwards to the matching EventHandler field.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListenerImplementor")]

	sealed class ISPBrandEngageClientStatusListenerImplementor : global::Java.Lang.Object, ISPBrandEngageClientStatusListener {

		/// <summary>
		/// Object reported as the sender of every raised event. It is fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java instance is created in two steps: StartCreateInstance before the base
		/// constructor takes the handle, and FinishCreateInstance runs the no-argument Java
		/// constructor after that.
		/// </summary>
		public ISPBrandEngageClientStatusListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		/// <summary>
		/// A public field rather than an event, so callers combine delegates into it directly.
		/// </summary>
		public EventHandler<DidChangeStatusEventArgs> DidChangeStatusHandler;

		public void DidChangeStatus (Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0)
		{
			// Copied to a local so that the null check and the call see the same delegate. With no
			// subscriber the callback is dropped.
			EventHandler<DidChangeStatusEventArgs> __h = DidChangeStatusHandler;
			if (__h != null)
				__h (this.sender, new DidChangeStatusEventArgs (p0));
		}

		public EventHandler<DidReceiveOffersEventArgs> DidReceiveOffersHandler;

		public void DidReceiveOffers (bool p0)
		{
			EventHandler<DidReceiveOffersEventArgs> __h = DidReceiveOffersHandler;
			if (__h != null)
				__h (this.sender, new DidReceiveOffersEventArgs (p0));
		}

		/// <summary>
		/// True only when both handler fields are null, meaning this implementor no longer forwards
		/// anything.
		/// </summary>
		internal static bool __IsEmpty (ISPBrandEngageClientStatusListenerImplementor value)
		{
			return value.DidChangeStatusHandler == null && value.DidReceiveOffersHandler == null;
		}
	}
}
