/*
 * Exposes a Java abstract mediation adapter class to C# through JNI, so managed code can call its
 * methods and managed subclasses can override them and be called back from Java. Each bound method
 * has three parts: a cached method ID for calls from C# into Java, a static n_ function that Java
 * invokes and that forwards to the managed virtual, and a handler getter that builds and caches
 * the delegate the runtime registers for that n_ function. All parts share class_ref, which
 * resolves the Java class once. They also share the ThresholdType test, which picks a virtual or a
 * nonvirtual Java call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Mbe.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']"
	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/mediation/SPBrandEngageMediationAdapter", DoNotGenerateAcw=true)]
	public abstract class SPBrandEngageMediationAdapter : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the Java field mAdapter. It stays zero until either MAdapter
		/// accessor first resolves it, and then both getter and setter reuse it.
		/// </summary>
		static IntPtr mAdapter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/field[@name='mAdapter']"
		[global::Android.Runtime.Register ("mAdapter")]
		protected Com.Dalvanex.Mediation.SPMediationAdapter MAdapter {
			get {
				// The field is looked up once. The signature string must match the Java field's
				// declared type or GetFieldID fails.
				if (mAdapter_jfieldId == IntPtr.Zero)
					mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Lcom/sponsorpay/mediation/SPMediationAdapter;");
				// Reads the field of this Java instance and returns a new local reference, which
				// the next line hands over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mAdapter_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper, which releases it, so
				// no DeleteLocalRef is needed here. A null Java field comes back as null.
				return global::Java.Lang.Object.GetObject<Com.Dalvanex.Mediation.SPMediationAdapter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mAdapter_jfieldId == IntPtr.Zero)
					mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Lcom/sponsorpay/mediation/SPMediationAdapter;");
				// Turns the managed value into a temporary local JNI reference. SetField stores
				// its own reference in the Java field, so this one can be dropped afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mAdapter_jfieldId, native_value);
				} finally {
					// The delete sits in finally so the local reference is released even if
					// SetField throws. JNI local reference slots are limited per native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Global handle to the Java class. FindClass fills it on the first use of class_ref, and
		/// later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID lookup in this class goes through here, so all members share
		/// one resolved Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/mediation/SPBrandEngageMediationAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies run on the nonvirtual call path in each wrapper
		/// below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares this against GetType(). An exact match means the object is of this
		/// binding type itself; anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageMediationAdapter); }
		}
			
		/// <summary>
		/// Wraps an existing Java object handle. The transfer value tells the base class whether it
		/// takes over the given reference or must add its own.
		/// </summary>
		protected SPBrandEngageMediationAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID, used only when the object being built is exactly this binding
		/// type.
		/// </summary>
		static IntPtr id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/constructor[@name='SPBrandEngageMediationAdapter' and count(parameter)=1 and parameter[1][@type='com.sponsorpay.mediation.SPMediationAdapter']]"
		[Register (".ctor", "(Lcom/sponsorpay/mediation/SPMediationAdapter;)V", "")]
		public unsafe SPBrandEngageMediationAdapter (global::Java.Lang.Object p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached to this managed object,
			// so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument becomes a local JNI reference that both construction paths pass to
			// Java. The finally block below deletes it.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {

				// A managed subclass needs a Java object of its own Java class so that Java calls
				// can reach its overrides. For that reason the instance is created from GetType()
				// rather than from class_ref.
				if (GetType () != typeof (SPBrandEngageMediationAdapter)) {
					// StartCreateInstance allocates the Java object and returns a local reference,
					// which SetHandle takes over. Attaching the handle before the Java constructor
					// runs lets calls from that constructor back into managed code find this
					// object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/sponsorpay/mediation/SPMediationAdapter;)V", new JValue (native_p0)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor, with the same signature and argument, on the
					// object that was just allocated.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/sponsorpay/mediation/SPMediationAdapter;)V", new JValue (native_p0));
					return;
				}

				// Only an instance of exactly this type reaches here. The constructor ID is looked
				// up once and cached.
				if (id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_ == IntPtr.Zero)
					id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/sponsorpay/mediation/SPMediationAdapter;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				// Same order as the subclass path, allocating first and then constructing, but
				// against the base Java class with the cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_sponsorpay_mediation_SPMediationAdapter_, new JValue (native_p0));
			} finally {
				// Runs on the subclass return path, on the exact-type path and on exceptions, so
				// the argument's local reference is released in each case.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Delegate cache for the Java-to-managed getMediationAdapter callback.
		/// GetGetMediationAdapterHandler fills it.
		/// </summary>
		static Delegate cb_getMediationAdapter;
		/// <summary>
		/// Cached method ID for calls from managed code into Java getMediationAdapter.
		/// </summary>
		static IntPtr id_getMediationAdapter;
		public virtual unsafe global::Java.Lang.Object MediationAdapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='getMediationAdapter' and count(parameter)=0]"
			[Register ("getMediationAdapter", "()Lcom/sponsorpay/mediation/SPMediationAdapter;", "GetGetMediationAdapterHandler")]
			get {
				// The ID is looked up on first use and serves only the virtual branch. The
				// nonvirtual branch looks its ID up again on each call.
				if (id_getMediationAdapter == IntPtr.Zero)
					id_getMediationAdapter = JNIEnv.GetMethodID (class_ref, "getMediationAdapter", "()Lcom/sponsorpay/mediation/SPMediationAdapter;");
				// For the exact type, this is a normal virtual Java call that dispatches on the
				// object's real Java class. For a subclass, it is a nonvirtual call to this Java
				// class's body. That way an override calling base reaches the Java code instead of
				// looping back into itself through its Java override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getMediationAdapter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediationAdapter", "()Lcom/sponsorpay/mediation/SPMediationAdapter;")), JniHandleOwnership.TransferLocalRef);
			}
		}

//		Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='getMediationAdapter' and count(parameter)=0]"
		static Delegate GetGetMediationAdapterHandler ()
		{
			// The delegate is created on the first request and kept in a static field, so one
			// instance serves every Java call and stays reachable for the runtime.
			if (cb_getMediationAdapter == null)
				cb_getMediationAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediationAdapter);
			return cb_getMediationAdapter;
		}

		/// <summary>
		/// Entry point that Java calls when getMediationAdapter runs on an object whose managed
		/// class overrides the property.
		/// </summary>
		static IntPtr n_GetMediationAdapter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. This call
			// only finds or creates the managed peer for it.
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a subclass override supplies the value. The value
			// is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.MediationAdapter);
		}
		/// <summary>
		/// Delegate cache and method ID cache for getName. They follow the same lazy pattern as
		/// getMediationAdapter.
		/// </summary>
		static Delegate cb_getName;
		static IntPtr id_getName;
		/// <summary>
		/// Both constants mirror the Java static fields with the registered names and both equal
		/// 4500. Because they are const, C# copies them into calling assemblies at compile time.
		/// </summary>
		[Register ("START_TIMEOUT_DELAY")]
		public const int StartTimeoutDelay = 4500;
		[Register ("VALIDATION_TIMEOUT_DELAY")]
		public const int ValidationTimeoutDelay = 4500;
		/// <summary>
		/// Protected, so only subclasses read it. Overriding it changes what n_GetName returns to
		/// Java.
		/// </summary>
		protected virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The Java string result becomes a managed string. TransferLocalRef lets GetString
				// release the local reference, and a Java null gives null.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

//		Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='getName' and count(parameter)=0]"
		static Delegate GetGetNameHandler ()
		{
			// Same lazy, cached delegate creation as the other handler getters. The Register
			// attribute on Name refers to this method by name.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java invokes this when getName is called on a Java object whose managed class overrides
		/// Name.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed value, and it serves as the
			// callback's return value.
			return JNIEnv.NewString (__this.Name);
		}
		static Delegate cb_clearVideoEvent;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on ClearVideoEvent. The runtime binds the
		/// returned delegate to the Java native method.
		/// </summary>
		static Delegate GetClearVideoEventHandler ()
		{
			if (cb_clearVideoEvent == null)
				cb_clearVideoEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearVideoEvent);
			return cb_clearVideoEvent;
		}

		/// <summary>
		/// Forwards a Java clearVideoEvent call to the managed virtual, so a subclass override
		/// runs.
		/// </summary>
		static void n_ClearVideoEvent (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup does not take ownership of native__this; the Java caller keeps it.
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearVideoEvent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for managed calls into Java clearVideoEvent. It is zero until the first call.
		/// </summary>
		static IntPtr id_clearVideoEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='clearVideoEvent' and count(parameter)=0]"
		[Register ("clearVideoEvent", "()V", "GetClearVideoEventHandler")]
		protected virtual unsafe void ClearVideoEvent ()
		{
			// Resolves the ID once; later calls on the virtual path reuse it.
			if (id_clearVideoEvent == IntPtr.Zero)
				id_clearVideoEvent = JNIEnv.GetMethodID (class_ref, "clearVideoEvent", "()V");
			// Same dispatch rule as MediationAdapter. The nonvirtual call to this Java class is
			// taken when a managed subclass calls through to base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearVideoEvent);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearVideoEvent", "()V"));
		}
		static Delegate cb_notifyCloseEngagement;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for notifyCloseEngagement and keeps it in the static field
		/// declared above.
		/// </summary>
		static Delegate GetNotifyCloseEngagementHandler ()
		{
			if (cb_notifyCloseEngagement == null)
				cb_notifyCloseEngagement = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyCloseEngagement);
			return cb_notifyCloseEngagement;
		}

		/// <summary>
		/// Java calls this for notifyCloseEngagement. It resolves the managed peer and calls its
		/// virtual method.
		/// </summary>
		static void n_NotifyCloseEngagement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyCloseEngagement ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyCloseEngagement;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='notifyCloseEngagement' and count(parameter)=0]"
		[Register ("notifyCloseEngagement", "()V", "GetNotifyCloseEngagementHandler")]
		protected virtual unsafe void NotifyCloseEngagement ()
		{
			// The cached ID serves the exact-type path. Subclasses calling base use the nonvirtual
			// path instead.
			if (id_notifyCloseEngagement == IntPtr.Zero)
				id_notifyCloseEngagement = JNIEnv.GetMethodID (class_ref, "notifyCloseEngagement", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyCloseEngagement);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyCloseEngagement", "()V"));
		}
		static Delegate cb_notifyVideoError;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for the notifyVideoError callback.
		/// </summary>
		static Delegate GetNotifyVideoErrorHandler ()
		{
			if (cb_notifyVideoError == null)
				cb_notifyVideoError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyVideoError);
			return cb_notifyVideoError;
		}

		/// <summary>
		/// Routes a Java notifyVideoError call to the managed virtual so an override can react.
		/// </summary>
		static void n_NotifyVideoError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyVideoError ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyVideoError;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='notifyVideoError' and count(parameter)=0]"
		[Register ("notifyVideoError", "()V", "GetNotifyVideoErrorHandler")]
		protected virtual unsafe void NotifyVideoError ()
		{
			// The ID is cached after the first lookup. The branch below chooses a virtual or
			// nonvirtual call with the same ThresholdType test as the other wrappers.
			if (id_notifyVideoError == IntPtr.Zero)
				id_notifyVideoError = JNIEnv.GetMethodID (class_ref, "notifyVideoError", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyVideoError);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyVideoError", "()V"));
		}
		static Delegate cb_notifyVideoStarted;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for the notifyVideoStarted callback.
		/// </summary>
		static Delegate GetNotifyVideoStartedHandler ()
		{
			if (cb_notifyVideoStarted == null)
				cb_notifyVideoStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyVideoStarted);
			return cb_notifyVideoStarted;
		}

		/// <summary>
		/// Routes a Java notifyVideoStarted call to the managed virtual method.
		/// </summary>
		static void n_NotifyVideoStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyVideoStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyVideoStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='notifyVideoStarted' and count(parameter)=0]"
		[Register ("notifyVideoStarted", "()V", "GetNotifyVideoStartedHandler")]
		protected virtual unsafe void NotifyVideoStarted ()
		{
			// Resolves and caches the notifyVideoStarted ID. The nonvirtual branch reaches the
			// Java body when a subclass calls base.
			if (id_notifyVideoStarted == IntPtr.Zero)
				id_notifyVideoStarted = JNIEnv.GetMethodID (class_ref, "notifyVideoStarted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyVideoStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyVideoStarted", "()V"));
		}
		static Delegate cb_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the one-argument sendValidationEvent callback. Its delegate type has a third
		/// IntPtr for the argument.
		/// </summary>
		static Delegate GetSendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Handler ()
		{
			if (cb_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ == null)
				cb_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_);
			return cb_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_;
		}

		/// <summary>
		/// Java passes the validation result as a raw handle, which is wrapped before the managed
		/// call.
		/// </summary>
		static void n_SendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, because the Java caller keeps its
			// reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendValidationEvent (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='sendValidationEvent' and count(parameter)=1 and parameter[1][@type='com.sponsorpay.publisher.mbe.mediation.SPTPNVideoValidationResult']]"
		[Register ("sendValidationEvent", "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoValidationResult;)V", "GetSendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_Handler")]
		protected virtual unsafe void SendValidationEvent (Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoValidationResult p0)
		{
			if (id_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ == IntPtr.Zero)
				id_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_ = JNIEnv.GetMethodID (class_ref, "sendValidationEvent", "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoValidationResult;)V");
			// The managed argument is passed as a JValue built from its Java handle, so a null
			// argument reaches Java as null.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendValidationEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoValidationResult_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendValidationEvent", "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoValidationResult;)V"), new JValue (p0));
		}
		static Delegate cb_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the sendVideoEvent callback. It is built once and reused.
		/// </summary>
		static Delegate GetSendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Handler ()
		{
			if (cb_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ == null)
				cb_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_);
			return cb_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_;
		}

		static void n_SendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event handle from Java becomes its managed wrapper; the Java caller keeps
			// ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendVideoEvent (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='sendVideoEvent' and count(parameter)=1 and parameter[1][@type='com.sponsorpay.publisher.mbe.mediation.SPTPNVideoEvent']]"
		[Register ("sendVideoEvent", "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;)V", "GetSendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_Handler")]
		protected virtual unsafe void SendVideoEvent (Com.Dalvanex.Publisher.Mbe.Mediation.SPTPNVideoEvent p0)
		{
			// Caches the sendVideoEvent ID, whose signature string must match the Java parameter
			// type exactly.
			if (id_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ == IntPtr.Zero)
				id_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_ = JNIEnv.GetMethodID (class_ref, "sendVideoEvent", "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendVideoEvent_Lcom_sponsorpay_publisher_mbe_mediation_SPTPNVideoEvent_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendVideoEvent", "(Lcom/sponsorpay/publisher/mbe/mediation/SPTPNVideoEvent;)V"), new JValue (p0));
		}
		static Delegate cb_setVideoPlayed;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for the setVideoPlayed callback.
		/// </summary>
		static Delegate GetSetVideoPlayedHandler ()
		{
			if (cb_setVideoPlayed == null)
				cb_setVideoPlayed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetVideoPlayed);
			return cb_setVideoPlayed;
		}

		/// <summary>
		/// Forwards a Java setVideoPlayed call to the managed virtual method.
		/// </summary>
		static void n_SetVideoPlayed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoPlayed ();
		}
#pragma warning restore 0169

		static IntPtr id_setVideoPlayed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='setVideoPlayed' and count(parameter)=0]"
		[Register ("setVideoPlayed", "()V", "GetSetVideoPlayedHandler")]
		protected virtual unsafe void SetVideoPlayed ()
		{
			// Uses the same once-only ID lookup and virtual-or-nonvirtual dispatch as the other
			// no-argument wrappers.
			if (id_setVideoPlayed == IntPtr.Zero)
				id_setVideoPlayed = JNIEnv.GetMethodID (class_ref, "setVideoPlayed", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVideoPlayed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoPlayed", "()V"));
		}
		static Delegate cb_startVideo_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the abstract one-argument startVideo. Java reaches the subclass
		/// implementation only through this delegate.
		/// </summary>
		static Delegate GetStartVideo_Landroid_app_Activity_Handler ()
		{
			if (cb_startVideo_Landroid_app_Activity_ == null)
				cb_startVideo_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartVideo_Landroid_app_Activity_);
			return cb_startVideo_Landroid_app_Activity_;
		}

		/// <summary>
		/// Because this class declares startVideo(Activity) abstract, this forwarder always lands
		/// in a subclass override.
		/// </summary>
		static void n_StartVideo_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java activity without taking ownership of the caller's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartVideo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='startVideo' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("startVideo", "(Landroid/app/Activity;)V", "GetStartVideo_Landroid_app_Activity_Handler")]
		public abstract void StartVideo (Android.App.Activity p0);

		static Delegate cb_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument startVideo overload. Its delegate carries three IntPtr
		/// arguments after the environment and instance pointers.
		/// </summary>
		static Delegate GetStartVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_Handler ()
		{
			if (cb_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ == null)
				cb_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_);
			return cb_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_;
		}

		/// <summary>
		/// Unpacks the activity, the event callback and the map before calling the managed
		/// overload.
		/// </summary>
		static void n_StartVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as the managed interface type for the Java event
			// callback.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map as an IDictionary of string keys and values, without taking
			// ownership of its handle.
			var p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartVideo (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='startVideo' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.sponsorpay.publisher.mbe.mediation.SPMediationVideoEvent'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("startVideo", "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationVideoEvent;Ljava/util/Map;)V", "GetStartVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void StartVideo (Android.App.Activity p0, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationVideoEvent p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			// The ID covers only this overload. The one-argument startVideo has its own separate
			// signature.
			if (id_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startVideo", "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationVideoEvent;Ljava/util/Map;)V");
			// The dictionary becomes a local Java Map reference before either branch runs. The
			// activity and event arguments go to Java directly as JValues.
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startVideo_Landroid_app_Activity_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationVideoEvent_Ljava_util_Map_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startVideo", "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationVideoEvent;Ljava/util/Map;)V"), new JValue (p0), new JValue (p1), new JValue (native_p2));
			// Releases the map's local reference once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p2);
		}
		static Delegate cb_videosAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the abstract videosAvailable(Context). Its delegate is built once and
		/// cached.
		/// </summary>
		static Delegate GetVideosAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_videosAvailable_Landroid_content_Context_ == null)
				cb_videosAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VideosAvailable_Landroid_content_Context_);
			return cb_videosAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for videosAvailable(Context), which only a managed subclass implements.
		/// </summary>
		static void n_VideosAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The context handle is wrapped without ownership transfer.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VideosAvailable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='videosAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("videosAvailable", "(Landroid/content/Context;)V", "GetVideosAvailable_Landroid_content_Context_Handler")]
		public abstract void VideosAvailable (Android.Content.Context p0);

		static Delegate cb_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument videosAvailable overload, which takes a context, a
		/// validation event callback and a string map.
		/// </summary>
		static Delegate GetVideosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_Handler ()
		{
			if (cb_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ == null)
				cb_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_VideosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_);
			return cb_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts all three Java arguments to managed types before calling the managed overload.
		/// </summary>
		static void n_VideosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.SPBrandEngageMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The map is exposed to the managed overload as an IDictionary of string keys and
			// values.
			var p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.VideosAvailable (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sponsorpay.publisher.mbe.mediation']/class[@name='SPBrandEngageMediationAdapter']/method[@name='videosAvailable' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.sponsorpay.publisher.mbe.mediation.SPMediationValidationEvent'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("videosAvailable", "(Landroid/content/Context;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationValidationEvent;Ljava/util/Map;)V", "GetVideosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_Handler")]
		public virtual unsafe void VideosAvailable (Android.Content.Context p0, global::Com.Dalvanex.Publisher.Mbe.Mediation.ISPMediationValidationEvent p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			// Cached ID for the three-argument videosAvailable signature, separate from the
			// abstract one-argument version.
			if (id_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "videosAvailable", "(Landroid/content/Context;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationValidationEvent;Ljava/util/Map;)V");
			// The map is converted to a local Java reference once and used by whichever branch
			// runs.
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_videosAvailable_Landroid_content_Context_Lcom_sponsorpay_publisher_mbe_mediation_SPMediationValidationEvent_Ljava_util_Map_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "videosAvailable", "(Landroid/content/Context;Lcom/sponsorpay/publisher/mbe/mediation/SPMediationValidationEvent;Ljava/util/Map;)V"), new JValue (p0), new JValue (p1), new JValue (native_p2));
			// Releases that local reference after the call.
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
