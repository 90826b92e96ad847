/*
 * Exposes a Java activity class to C# so that managed code can create it, call its Java methods,
 * and override them so that calls made from Java land in C#. Each Java method is bound by a trio
 * of members: a cached method ID with a lazily built delegate, a static n_ callback that turns JNI
 * handles into managed objects and calls the virtual C# method, and the virtual method itself,
 * which calls back into Java. The virtual methods use a virtual JNI call when the runtime type is
 * exactly this class and a nonvirtual call on the Java class otherwise. The two events share one
 * listener implementor, held weakly and registered through SetSPBrandEngageListener.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Java.Interop;
using System.Text;
using Android.App;
using Android.Views;
using Android.Content;

namespace Com.Dalvanex.Publisher.Mbe {
	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/SPBrandEngageActivity", DoNotGenerateAcw=true)]
	public class SPBrandEngageActivity : global::Android.App.Activity, global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageClientStatusListener {

		/// <summary>
		/// Holds the Java class reference after the first read of class_ref; it is zero until then,
		/// and `new` hides the field of the same name in the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the found class there, so the
				// lookup by name runs only once and later reads reuse the handle.
				return JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/SPBrandEngageActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared in every bound method to decide whether
		/// the Java call may dispatch virtually or must be pinned to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageActivity); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the managed peer takes ownership of javaReference.
		/// </summary>
		protected SPBrandEngageActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe SPBrandEngageActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, as when the Java side
			// built the instance and the runtime is creating its peer, so no second Java object is
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// For a managed subclass, the Java instance is created from the subclass's own type so
			// that its Java counterpart, not this base class, is instantiated and its overrides
			// are reachable from Java.
			if (GetType () != typeof (SPBrandEngageActivity)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			} else {
				// The constructor ID is looked up once and cached in a static field; later
				// constructions reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}

		static Delegate cb_closeActivity;
		static IntPtr id_closeActivity;
#pragma warning disable 0169
		/// <summary>
		/// The only reference to this method is its name in the Register attribute below, which the
		/// runtime uses to look it up when wiring the native method, hence the warning suppression.
		/// The delegate is built once and cached.
		/// </summary>
		static Delegate GetCloseActivityHandler ()
		{
			if (cb_closeActivity == null)
				cb_closeActivity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseActivity);
			return cb_closeActivity;
		}
#pragma warning restore 0169

		static void n_CloseActivity (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI reference belongs to the calling frame, so it is wrapped with DoNotTransfer
			// and not released here.
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseActivity ();
		}

		/// <summary>
		/// Protected and virtual so that a subclass override receives Java calls to closeActivity
		/// through n_CloseActivity.
		/// </summary>
		[Register ("closeActivity", "()V", "GetCloseActivityHandler")]
		protected virtual unsafe void CloseActivity ()
		{
			if (id_closeActivity == IntPtr.Zero)
				id_closeActivity = JNIEnv.GetMethodID (class_ref, "closeActivity", "()V");
			try {

				// For a plain SPBrandEngageActivity the cached ID is called virtually. For a
				// subclass the call is nonvirtual on ThresholdClass with a fresh ID lookup, so
				// base.CloseActivity() inside an override runs the Java implementation instead of
				// re-entering the override through Java dispatch.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeActivity);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeActivity", "()V"));
			} finally {
			}
		}

		static Delegate cb_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
		static IntPtr id_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
#pragma warning disable 0169
		static Delegate GetDidChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler ()
		{
			if (cb_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ == null)
				cb_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_);
			return cb_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_;
		}
#pragma warning restore 0169

		static void n_DidChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The status argument is wrapped without taking ownership, like the target object,
			// before being passed to the managed override.
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidChangeStatus (p0);
		}

		[Register ("didChangeStatus", "(Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V", "GetDidChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler")]
		public virtual unsafe void DidChangeStatus (global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0)
		{
			if (id_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ == IntPtr.Zero)
				id_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_ = JNIEnv.GetMethodID (class_ref, "didChangeStatus", "(Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V");
			try {
				// One JValue slot on the stack is enough for the single argument; it lives only
				// for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch rule as CloseActivity: a virtual call only when the runtime type
				// is exactly this class.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_didChangeStatus_Lcom_sponsorpay_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didChangeStatus", "(Lcom/sponsorpay/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_didReceiveOffers_Z;
		static IntPtr id_didReceiveOffers_Z;
#pragma warning disable 0169
		static Delegate GetDidReceiveOffers_ZHandler ()
		{
			if (cb_didReceiveOffers_Z == null)
				cb_didReceiveOffers_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DidReceiveOffers_Z);
			return cb_didReceiveOffers_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java boolean arrives as a managed bool, so no wrapping is needed before the call.
		/// </summary>
		static void n_DidReceiveOffers_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveOffers (p0);
		}

		[Register ("didReceiveOffers", "(Z)V", "GetDidReceiveOffers_ZHandler")]
		public virtual unsafe void DidReceiveOffers (bool p0)
		{
			if (id_didReceiveOffers_Z == IntPtr.Zero)
				id_didReceiveOffers_Z = JNIEnv.GetMethodID (class_ref, "didReceiveOffers", "(Z)V");
			try {
				// The bool is packed into the single JValue slot passed to the Java method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_didReceiveOffers_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didReceiveOffers", "(Z)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setResultAndClose_Ljava_lang_String_;
		static IntPtr id_setResultAndClose_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetResultAndClose_Ljava_lang_String_Handler ()
		{
			if (cb_setResultAndClose_Ljava_lang_String_ == null)
				cb_setResultAndClose_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResultAndClose_Ljava_lang_String_);
			return cb_setResultAndClose_Ljava_lang_String_;
		}
#pragma warning restore 0169

		static void n_SetResultAndClose_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the reference itself stays with the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResultAndClose (p0);
		}

		[Register ("setResultAndClose", "(Ljava/lang/String;)V", "GetSetResultAndClose_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetResultAndClose (string p0)
		{
			if (id_setResultAndClose_Ljava_lang_String_ == IntPtr.Zero)
				id_setResultAndClose_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResultAndClose", "(Ljava/lang/String;)V");
			// NewString creates a local reference that this method owns, which is why the finally
			// block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setResultAndClose_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResultAndClose", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so the local reference created above is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_;
		static IntPtr id_setSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_;
#pragma warning disable 0169
		static Delegate GetSetSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_Handler ()
		{
			if (cb_setSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_ == null)
				cb_setSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_);
			return cb_setSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_;
		}
#pragma warning restore 0169

		static void n_SetSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Mbe.SPBrandEngageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as the managed interface type without taking
			// ownership.
			global::Com.Dalvanex.Mediation.ISPMediationUserActivityListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Mediation.ISPMediationUserActivityListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSPBrandEngageListener (p0);
		}

		[Register ("setSPBrandEngageListener", "(Lcom/sponsorpay/mediation/SPMediationUserActivityListener;)V", "GetSetSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_Handler")]
		public virtual unsafe void SetSPBrandEngageListener (global::Com.Dalvanex.Mediation.ISPMediationUserActivityListener p0)
		{
			if (id_setSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_ == IntPtr.Zero)
				id_setSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_ = JNIEnv.GetMethodID (class_ref, "setSPBrandEngageListener", "(Lcom/sponsorpay/mediation/SPMediationUserActivityListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener is passed as the single argument; when the events below pass null,
				// this clears the Java-side listener.
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSPBrandEngageListener_Lcom_sponsorpay_mediation_SPMediationUserActivityListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSPBrandEngageListener", "(Lcom/sponsorpay/mediation/SPMediationUserActivityListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Shared by both events so they reuse one implementor and one Java listener. Being weak,
		/// it does not keep the implementor alive by itself.
		/// </summary>
		WeakReference weak_implementor_SetSPBrandEngageListener;

		/// <summary>
		/// Adding a handler reuses the implementor in the weak reference or makes one with
		/// __CreateISPMediationUserActivityListenerImplementor and registers it through
		/// SetSPBrandEngageListener, then attaches the handler to it. Removing detaches the
		/// handler, and once __IsEmpty reports no handlers left, the listener is cleared by passing
		/// null.
		/// </summary>
		public event EventHandler<global::Com.Dalvanex.Mediation.NotifyOnBackPressedEventArgs> NotifyOnBackPressed {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalvanex.Mediation.ISPMediationUserActivityListener, global::Com.Dalvanex.Mediation.ISPMediationUserActivityListenerImplementor>(
				ref weak_implementor_SetSPBrandEngageListener,
				__CreateISPMediationUserActivityListenerImplementor,
				SetSPBrandEngageListener,
				__h => __h.NotifyOnBackPressedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalvanex.Mediation.ISPMediationUserActivityListener, global::Com.Dalvanex.Mediation.ISPMediationUserActivityListenerImplementor>(
				ref weak_implementor_SetSPBrandEngageListener,
				global::Com.Dalvanex.Mediation.ISPMediationUserActivityListenerImplementor.__IsEmpty,
				__v => SetSPBrandEngageListener (null),
				__h => __h.NotifyOnBackPressedHandler -= value); }
		}

		/// <summary>
		/// Shares the implementor with NotifyOnBackPressed. With handlers on both events, removing
		/// all NotifyOnHomePressed handlers leaves the listener registered until the other event is
		/// also empty.
		/// </summary>
		public event EventHandler NotifyOnHomePressed {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalvanex.Mediation.ISPMediationUserActivityListener, global::Com.Dalvanex.Mediation.ISPMediationUserActivityListenerImplementor>(
				ref weak_implementor_SetSPBrandEngageListener,
				__CreateISPMediationUserActivityListenerImplementor,
				SetSPBrandEngageListener,
				__h => __h.NotifyOnHomePressedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalvanex.Mediation.ISPMediationUserActivityListener, global::Com.Dalvanex.Mediation.ISPMediationUserActivityListenerImplementor>(
				ref weak_implementor_SetSPBrandEngageListener,
				global::Com.Dalvanex.Mediation.ISPMediationUserActivityListenerImplementor.__IsEmpty,
				__v => SetSPBrandEngageListener (null),
				__h => __h.NotifyOnHomePressedHandler -= value); }
		}

		/// <summary>
		/// The implementor gets this activity as its sender, so event handlers receive the activity
		/// that raised them.
		/// </summary>
		private global::Com.Dalvanex.Mediation.ISPMediationUserActivityListenerImplementor __CreateISPMediationUserActivityListenerImplementor () {
			return new global::Com.Dalvanex.Mediation.ISPMediationUserActivityListenerImplementor (this);
		}
	}
}
