/*
 * Wraps the Java class MarketPlaceInterstitial for .NET code. Each Java method gets a managed
 * method that looks up its JNI method ID once, caches it in a static field, and then calls into
 * Java. Each method also has a static handler getter and an n_ callback, both named in its
 * Register attribute. The runtime uses these when Java calls the method on a managed subclass: the
 * callback finds the managed object and calls the managed method. The Threshold members let every
 * wrapper choose between a virtual and a nonvirtual Java call.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.Publisher.Interstitial.Marketplace
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.publisher.interstitial.marketplace']/class[@name='MarketPlaceInterstitial']"
	[global::Android.Runtime.Register ("com/dalvanex/publisher/interstitial/marketplace/MarketPlaceInterstitial", DoNotGenerateAcw=true)]
	public class MarketPlaceInterstitial : global::Com.Dalvanex.Publisher.Interstitial.Mediation.SPInterstitialMediationAdapter, global::Android.Views.View.IOnClickListener, global::Com.Dalvanex.Mediation.ISPMediationUserActivityListener {
	

		[global::Android.Runtime.Register ("CREATE_WEBVIEW")]
		protected const int CreateWebview = (int) 0;
		[global::Android.Runtime.Register ("LOAD_HTML")]
		protected const int LoadHtml = (int) 1;

		/// <summary>
		/// The `new` modifier hides the base adapter's cached handle, so this type caches its own
		/// Java class. The field starts as Zero; FindClass fills it through the ref argument on the
		/// first read of class_ref and reuses it afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/interstitial/marketplace/MarketPlaceInterstitial", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every wrapper below compares GetType() with ThresholdType. If they match, the object is
		/// exactly this binding; otherwise it is a managed subclass and the call is made
		/// nonvirtually against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarketPlaceInterstitial); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// says what the wrapper does with the JNI reference it receives.
		/// </summary>
		protected MarketPlaceInterstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_checkForAds_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler getter named in Register for checkForAds. It builds the delegate
		/// around n_CheckForAds on the first request and returns the same delegate on every later
		/// one.
		/// </summary>
		static Delegate GetCheckForAds_Landroid_content_Context_Handler ()
		{
			if (cb_checkForAds_Landroid_content_Context_ == null)
				cb_checkForAds_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckForAds_Landroid_content_Context_);
			return cb_checkForAds_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this entry point. Both the receiver and the Context are resolved with
		/// DoNotTransfer, because those JNI references belong to the calling frame and must not be
		/// released here.
		/// </summary>
		static void n_CheckForAds_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckForAds (p0);
		}
#pragma warning restore 0169

		static IntPtr id_checkForAds_Landroid_content_Context_;
		[global::Android.Runtime.Register ("checkForAds", "(Landroid/content/Context;)V", "GetCheckForAds_Landroid_content_Context_Handler")]
		protected override unsafe void CheckForAds (global::Android.Content.Context p0)
		{
			// IntPtr.Zero means the ID has not been looked up yet. After the first call the ID is
			// shared by every instance of the type.
			if (id_checkForAds_Landroid_content_Context_ == IntPtr.Zero)
				id_checkForAds_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "checkForAds", "(Landroid/content/Context;)V");

			// The single Context argument is packed into a one-element array on the stack; the
			// array only needs to last for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// If a managed subclass overrides CheckForAds and calls the base method, a virtual
			// Java call would come back through n_CheckForAds into the same override and recurse
			// without end. The nonvirtual call against ThresholdClass runs this Java class's own
			// implementation instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_checkForAds_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkForAds", "(Landroid/content/Context;)V"), __args);
		}

		static Delegate cb_notifyOnBackPressed;
#pragma warning disable 0169
		static Delegate GetNotifyOnBackPressedHandler ()
		{
			if (cb_notifyOnBackPressed == null)
				cb_notifyOnBackPressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NotifyOnBackPressed);
			return cb_notifyOnBackPressed;
		}

		/// <summary>
		/// The boolean from the managed NotifyOnBackPressed is returned to the Java caller
		/// unchanged.
		/// </summary>
		static bool n_NotifyOnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NotifyOnBackPressed ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyOnBackPressed;
		[global::Android.Runtime.Register ("notifyOnBackPressed", "()Z", "GetNotifyOnBackPressedHandler")]
		public virtual unsafe bool NotifyOnBackPressed ()
		{
			if (id_notifyOnBackPressed == IntPtr.Zero)
				id_notifyOnBackPressed = JNIEnv.GetMethodID (class_ref, "notifyOnBackPressed", "()Z");

			// The dispatch rule is the same as in CheckForAds; the Java boolean result is passed
			// straight back.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_notifyOnBackPressed);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyOnBackPressed", "()Z"));
		}

		static Delegate cb_notifyOnHomePressed;
#pragma warning disable 0169
		static Delegate GetNotifyOnHomePressedHandler ()
		{
			if (cb_notifyOnHomePressed == null)
				cb_notifyOnHomePressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyOnHomePressed);
			return cb_notifyOnHomePressed;
		}

		static void n_NotifyOnHomePressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyOnHomePressed ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyOnHomePressed;
		[global::Android.Runtime.Register ("notifyOnHomePressed", "()V", "GetNotifyOnHomePressedHandler")]
		public virtual unsafe void NotifyOnHomePressed ()
		{
			if (id_notifyOnHomePressed == IntPtr.Zero)
				id_notifyOnHomePressed = JNIEnv.GetMethodID (class_ref, "notifyOnHomePressed", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyOnHomePressed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyOnHomePressed", "()V"));
		}
	
		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// This runs when Java delivers a click to this listener, which the class accepts as an
		/// implementation of View.IOnClickListener. The clicked View is resolved without taking
		/// ownership.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onClick_Landroid_view_View_;
		[global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View p0)
		{
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// A managed subclass that overrides OnClick and calls base reaches the Java onClick
			// through the nonvirtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), __args);
		}

		static Delegate cb_show_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetShow_Landroid_app_Activity_Handler ()
		{
			if (cb_show_Landroid_app_Activity_ == null)
				cb_show_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Show_Landroid_app_Activity_);
			return cb_show_Landroid_app_Activity_;
		}

		/// <summary>
		/// The boolean result of the managed Show is handed back to Java as the return value of
		/// show.
		/// </summary>
		static bool n_Show_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.Interstitial.Marketplace.MarketPlaceInterstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Show (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_show_Landroid_app_Activity_;
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;)Z", "GetShow_Landroid_app_Activity_Handler")]
		protected override unsafe bool Show (global::Android.App.Activity p0)
		{
			if (id_show_Landroid_app_Activity_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/app/Activity;)Z");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			bool __ret;
			// The result depends on the branch taken: from a subclass, the Java implementation of
			// this class runs; otherwise Java picks the override.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_show_Landroid_app_Activity_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Landroid/app/Activity;)Z"), __args);
			return __ret;
		}

	}
}
