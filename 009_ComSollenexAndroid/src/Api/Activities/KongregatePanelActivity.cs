/*
 * Exposes a Java activity class to managed code as an Activity subclass, so managed code can
 * create it, call its methods and override them. Each Java method is bound by three members that
 * work together. A public virtual method calls into Java through a cached JNI method ID. A static
 * n_ method is what Java invokes to reach the managed object. A handler getter builds and caches
 * the delegate for that n_ method. ThresholdClass and ThresholdType decide whether a call goes to
 * Java virtually or non-virtually, which keeps a managed override from being called back through
 * Java.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Sollenex.Android.Api.Activities {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.kongregate.android.api.activities']/class[@name='KongregatePanelActivity']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/activities/KongregatePanelActivity", DoNotGenerateAcw=true)]
	public class KongregatePanelActivity : global::Android.App.Activity {
		/// <summary>
		/// Cache for the Java class reference, IntPtr.Zero until class_ref is first read. The
		/// FindClass overload that takes it by ref fills it on the first call and returns the
		/// stored value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/kongregate/android/api/activities/KongregatePanelActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base peer which Java class holds this type's own method bodies; the
		/// non-virtual calls below run the method as defined on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every Java-calling method compares this with GetType(). Equality means the object is
		/// exactly this wrapper and not a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (KongregatePanelActivity); }
		}

		/// <summary>
		/// Attaches a managed peer to a Java object that already exists; the transfer value says
		/// whether this peer takes over the given reference.
		/// </summary>
		protected KongregatePanelActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the no-argument Java constructor, looked up once and reused by every
		/// later construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.kongregate.android.api.activities']/class[@name='KongregatePanelActivity']/constructor[@name='KongregatePanelActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public KongregatePanelActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have set a handle, as when the Java side created
			// the object and activated this peer; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java counterpart class, so the Java instance is
				// created from GetType() rather than from class_ref. This is what lets Java calls
				// reach the subclass's overrides.
				if (GetType () != typeof (KongregatePanelActivity)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and returns a local reference,
				// which SetHandle takes over; FinishCreateInstance then runs the constructor, so
				// the peer already holds the object when the constructor executes.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of onCloseButtonClicked, created on the first
		/// request and kept in this static field for all later ones.
		/// </summary>
		static Delegate cb_onCloseButtonClicked_Landroid_view_View_;
		/// <summary>
		/// The Register attribute on OnCloseButtonClicked names this method; the runtime calls it
		/// when it binds the Java method for a managed subclass that overrides it.
		/// </summary>
		static Delegate GetOnCloseButtonClicked_Landroid_view_View_Handler ()
		{
			if (cb_onCloseButtonClicked_Landroid_view_View_ == null)
				cb_onCloseButtonClicked_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCloseButtonClicked_Landroid_view_View_);
			return cb_onCloseButtonClicked_Landroid_view_View_;
		}

		/// <summary>
		/// Java calls this entry point for onCloseButtonClicked. Both objects are looked up with
		/// DoNotTransfer because their references belong to the JNI call. The call then goes
		/// through the virtual method so a managed override runs.
		/// </summary>
		static void n_OnCloseButtonClicked_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseButtonClicked (p0);
		}

		static IntPtr id_onCloseButtonClicked_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api.activities']/class[@name='KongregatePanelActivity']/method[@name='onCloseButtonClicked' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onCloseButtonClicked", "(Landroid/view/View;)V", "GetOnCloseButtonClicked_Landroid_view_View_Handler")]
		public virtual unsafe void OnCloseButtonClicked (global::Android.Views.View p0)
		{
			// The method ID is looked up on the first call and kept in a static field shared by
			// all instances.
			if (id_onCloseButtonClicked_Landroid_view_View_ == IntPtr.Zero)
				id_onCloseButtonClicked_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onCloseButtonClicked", "(Landroid/view/View;)V");
			// For the exact type this is an ordinary virtual JNI call. For a managed subclass, a
			// virtual call would be routed back to the managed override, which would call here
			// again. So the call is made non-virtually on ThresholdClass and runs the Java base
			// body. That branch looks up its method ID on every call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCloseButtonClicked_Landroid_view_View_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCloseButtonClicked", "(Landroid/view/View;)V"), new JValue (p0));
		}

		/// <summary>
		/// Same three-part pattern as the close-button members, bound to onMenuButtonClicked.
		/// </summary>
		static Delegate cb_onMenuButtonClicked_Landroid_view_View_;
		static Delegate GetOnMenuButtonClicked_Landroid_view_View_Handler ()
		{
			if (cb_onMenuButtonClicked_Landroid_view_View_ == null)
				cb_onMenuButtonClicked_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMenuButtonClicked_Landroid_view_View_);
			return cb_onMenuButtonClicked_Landroid_view_View_;
		}

		static void n_OnMenuButtonClicked_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMenuButtonClicked (p0);
		}

		static IntPtr id_onMenuButtonClicked_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api.activities']/class[@name='KongregatePanelActivity']/method[@name='onMenuButtonClicked' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onMenuButtonClicked", "(Landroid/view/View;)V", "GetOnMenuButtonClicked_Landroid_view_View_Handler")]
		public virtual unsafe void OnMenuButtonClicked (global::Android.Views.View p0)
		{
			// Cached on first use like the other method IDs. The dispatch rule below matches
			// OnCloseButtonClicked.
			if (id_onMenuButtonClicked_Landroid_view_View_ == IntPtr.Zero)
				id_onMenuButtonClicked_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onMenuButtonClicked", "(Landroid/view/View;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onMenuButtonClicked_Landroid_view_View_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMenuButtonClicked", "(Landroid/view/View;)V"), new JValue (p0));
		}

		/// <summary>
		/// Same pattern again, bound to onReloadButtonClicked.
		/// </summary>
		static Delegate cb_onReloadButtonClicked_Landroid_view_View_;
		static Delegate GetOnReloadButtonClicked_Landroid_view_View_Handler ()
		{
			if (cb_onReloadButtonClicked_Landroid_view_View_ == null)
				cb_onReloadButtonClicked_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReloadButtonClicked_Landroid_view_View_);
			return cb_onReloadButtonClicked_Landroid_view_View_;
		}

		static void n_OnReloadButtonClicked_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReloadButtonClicked (p0);
		}

		/// <summary>
		/// Shared static cache of the onReloadButtonClicked method ID, zero until the first call.
		/// </summary>
		static IntPtr id_onReloadButtonClicked_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api.activities']/class[@name='KongregatePanelActivity']/method[@name='onReloadButtonClicked' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onReloadButtonClicked", "(Landroid/view/View;)V", "GetOnReloadButtonClicked_Landroid_view_View_Handler")]
		public virtual unsafe void OnReloadButtonClicked (global::Android.Views.View p0)
		{
			if (id_onReloadButtonClicked_Landroid_view_View_ == IntPtr.Zero)
				id_onReloadButtonClicked_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onReloadButtonClicked", "(Landroid/view/View;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onReloadButtonClicked_Landroid_view_View_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReloadButtonClicked", "(Landroid/view/View;)V"), new JValue (p0));
		}

		/// <summary>
		/// onStop takes no arguments, so its delegate has only two parameters: the JNI environment
		/// and the Java object.
		/// </summary>
		static Delegate cb_onStop;
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Java calls this for onStop. If a managed subclass overrides OnStop and never calls
		/// base.OnStop(), the Java onStop body does not run.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}

		static IntPtr id_onStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api.activities']/class[@name='KongregatePanelActivity']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			// A managed subclass reaches the Java onStop body only through the non-virtual branch,
			// which base.OnStop() from an override takes.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStop", "()V"));
		}

		/// <summary>
		/// Delegate cache for showProgressSpinner, built on the first request.
		/// </summary>
		static Delegate cb_showProgressSpinner;
		static Delegate GetShowProgressSpinnerHandler ()
		{
			if (cb_showProgressSpinner == null)
				cb_showProgressSpinner = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowProgressSpinner);
			return cb_showProgressSpinner;
		}

		/// <summary>
		/// Finds the managed peer without taking over the reference and forwards to the virtual
		/// ShowProgressSpinner.
		/// </summary>
		static void n_ShowProgressSpinner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowProgressSpinner ();
		}

		static IntPtr id_showProgressSpinner;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api.activities']/class[@name='KongregatePanelActivity']/method[@name='showProgressSpinner' and count(parameter)=0]"
		[Register ("showProgressSpinner", "()V", "GetShowProgressSpinnerHandler")]
		public virtual unsafe void ShowProgressSpinner ()
		{
			if (id_showProgressSpinner == IntPtr.Zero)
				id_showProgressSpinner = JNIEnv.GetMethodID (class_ref, "showProgressSpinner", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showProgressSpinner);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showProgressSpinner", "()V"));
		}

		/// <summary>
		/// Delegate cache for startFBConnect, following the same lazy pattern.
		/// </summary>
		static Delegate cb_startFBConnect;
		static Delegate GetStartFBConnectHandler ()
		{
			if (cb_startFBConnect == null)
				cb_startFBConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartFBConnect);
			return cb_startFBConnect;
		}

		/// <summary>
		/// Java calls this for startFBConnect. It only resolves the peer and forwards the call, so
		/// any managed override decides what happens.
		/// </summary>
		static void n_StartFBConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.Activities.KongregatePanelActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartFBConnect ();
		}

		static IntPtr id_startFBConnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api.activities']/class[@name='KongregatePanelActivity']/method[@name='startFBConnect' and count(parameter)=0]"
		[Register ("startFBConnect", "()V", "GetStartFBConnectHandler")]
		public virtual unsafe void StartFBConnect ()
		{
			// Static method ID, filled on the first call from the class reference.
			if (id_startFBConnect == IntPtr.Zero)
				id_startFBConnect = JNIEnv.GetMethodID (class_ref, "startFBConnect", "()V");
			// The exact type calls virtually, and a managed subclass runs the Java body
			// non-virtually, as in the other methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startFBConnect);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startFBConnect", "()V"));
		}

	}
}
