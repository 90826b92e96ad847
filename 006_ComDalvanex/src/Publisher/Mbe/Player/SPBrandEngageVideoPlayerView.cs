/*
 * Wraps a Java video player view as a FrameLayout peer so managed code can create it, call its
 * methods and override them. Managed calls go through JNI to the Java methods. Java calls to the
 * same methods come back through static thunks into the managed virtuals. Each method caches its
 * JNI method ID in a static field on first use, and each callback delegate is built lazily by a
 * getter that the runtime finds through the name in that method's Register attribute. The Player
 * event wraps the nested Java listener interface: handlers gather on one weakly held implementor
 * object, which is installed with SetPlayerListener and cleared with SetPlayerListener(null) once
 * no handlers remain.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Dalvanex.Publisher.Mbe.Player
{
	using View = Android.Views.View;
	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
	/// produced for this type; the string binds this peer to that Java class.
	/// </summary>
	[Register ("com/sponsorpay/publisher/mbe/player/SPBrandEngageVideoPlayerView", DoNotGenerateAcw = true)]
	public class SPBrandEngageVideoPlayerView : FrameLayout,
		IDialogInterfaceOnClickListener,
		MediaPlayer.IOnCompletionListener,
		MediaPlayer.IOnErrorListener,
		MediaPlayer.IOnPreparedListener,
		View.IOnClickListener,
		View.IOnTouchListener,
		Com.Dalvanex.Mediation.ISPMediationUserActivityListener,
		Com.Dalvanex.Publisher.Mbe.Player.Utils.BufferingHelper.ISPBufferingStateChangedListener,
		Java.Lang.IRunnable
	{
		/// <summary>
		/// Each Register on a constant maps it to the Java static field of the same name; as C#
		/// constants, the values are copied into calling code rather than read from Java at run
		/// time.
		/// </summary>
		[Register ("FADE_OUT_DURATION")]
		public const int FadeOutDuration = 1000;

		[Register ("FROM_ALPHA")]
		public const float FromAlpha = 0.7f;

		[Register ("HINT_VIDEO_DURATION_RATIO")]
		public const double HintVideoDurationRatio = 0.25;

		[Register ("MAX_HINT_DURATION")]
		public const int MaxHintDuration = 15000;

		[Register ("TIME_OUT_VIDEO")]
		public const int TimeOutVideo = 15000;

		/// <summary>
		/// JNI descriptor for the six-argument constructor: an Activity, the native video player
		/// listener, then four java.lang.String values, returning void; it must match the order of
		/// the JValue array built in the constructor.
		/// </summary>
		const string CtorSignature = "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/player/SPNativeVideoPlayerListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
		/// <summary>
		/// Kept in one constant so the cached lookup and the per-call subclass lookup in
		/// SetPlayerListener use the same descriptor.
		/// </summary>
		const string SetPlayerListenerSignature = "(Lcom/sponsorpay/publisher/mbe/player/SPBrandEngageVideoPlayerView$SPBrandEngageVideoPlayerListener;)V";

		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref on first access and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Constructor ID, looked up only when this exact type is constructed directly, and cached
		/// from then on.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field holds the delegate the runtime uses when Java calls into a managed
		/// override, built once by its getter; each id_ field holds the JNI method ID for
		/// managed-to-Java calls and stays zero until the first call.
		/// </summary>
		static Delegate cb_notifyOnBackPressed;
		static IntPtr id_notifyOnBackPressed;
		static Delegate cb_notifyOnHomePressed;
		static IntPtr id_notifyOnHomePressed;
		static Delegate cb_onBufferingStateChanged_Z;
		static IntPtr id_onBufferingStateChanged_Z;
		static Delegate cb_onClick_Landroid_content_DialogInterface_I;
		static IntPtr id_onClick_Landroid_content_DialogInterface_I;
		static Delegate cb_onClick_Landroid_view_View_;
		static IntPtr id_onClick_Landroid_view_View_;
		static Delegate cb_onCompletion_Landroid_media_MediaPlayer_;
		static IntPtr id_onCompletion_Landroid_media_MediaPlayer_;
		static Delegate cb_onError_Landroid_media_MediaPlayer_II;
		static IntPtr id_onError_Landroid_media_MediaPlayer_II;
		static Delegate cb_onPrepared_Landroid_media_MediaPlayer_;
		static IntPtr id_onPrepared_Landroid_media_MediaPlayer_;
		static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		static IntPtr id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		static Delegate cb_run;
		static IntPtr id_run;
		static Delegate cb_setPlayerListener;
		static IntPtr id_setPlayerListener;

		/// <summary>
		/// The implementor behind the Player event is held weakly, so this field alone does not
		/// keep it reachable.
		/// </summary>
		WeakReference weak_implementor_SetPlayerListener;

		internal static IntPtr class_ref {
			// FindClass with a ref argument resolves the class on the first call and returns the
			// stored handle on later calls.
			get { return JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/player/SPBrandEngageVideoPlayerView", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java implementation sits; the wrappers
		/// below compare GetType() with ThresholdType to choose how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SPBrandEngageVideoPlayerView); }
		}

		/// <summary>
		/// Used by the runtime when a Java reference needs a managed peer; it only wraps the
		/// reference, with ownership set by transfer.
		/// </summary>
		protected SPBrandEngageVideoPlayerView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/app/Activity;Lcom/sponsorpay/publisher/mbe/player/SPNativeVideoPlayerListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public SPBrandEngageVideoPlayerView (Activity p0, ISPNativeVideoPlayerListener p1, string p2, string p3, string p4, string p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this peer is being
			// attached to it, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a JNI local reference; the finally block frees all four
			// whether or not construction throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Order must follow CtorSignature: p0, p1, then p2 to p5 as Java strings.
				var args = new JValue [] {
					new JValue (p0),
					new JValue (p1),
					new JValue (native_p2),
					new JValue (native_p3),
					new JValue (native_p4),
					new JValue (native_p5),
				};
				// A managed subclass is created from its own runtime type, so the Java class
				// matching that subclass is instantiated with the same signature; no ID is cached
				// on this path because it depends on the subclass.
				if (GetType () != typeof (SPBrandEngageVideoPlayerView)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), CtorSignature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, CtorSignature, args);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", CtorSignature);
				// The handle is set between allocating the object and running its Java
				// constructor, so the peer already holds its handle while that constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Returns the notifyOnBackPressed callback delegate, creating it on the first request; the
		/// runtime finds this getter by the name in the Register attribute below.
		/// </summary>
		static Delegate GetNotifyOnBackPressedHandler ()
		{
			if (cb_notifyOnBackPressed == null)
				cb_notifyOnBackPressed = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_NotifyOnBackPressed));
			return cb_notifyOnBackPressed;
		}

		/// <summary>
		/// Runs when Java calls notifyOnBackPressed: it finds the managed peer for the Java this
		/// reference without taking ownership and calls the virtual, so a managed override runs and
		/// its bool goes back to Java as the result.
		/// </summary>
		static bool n_NotifyOnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.NotifyOnBackPressed ();
		}

		[Register ("notifyOnBackPressed", "()Z", "GetNotifyOnBackPressedHandler")]
		public virtual bool NotifyOnBackPressed ()
		{
			if (id_notifyOnBackPressed == IntPtr.Zero)
				id_notifyOnBackPressed = JNIEnv.GetMethodID (class_ref, "notifyOnBackPressed", "()Z");

			// Exact type: a normal virtual JNI call through the cached ID. Subclass: a nonvirtual
			// call to this class's Java method, so base.NotifyOnBackPressed() in an override
			// reaches the Java code instead of dispatching back into the override. The subclass
			// path looks up the method ID on every call. The same pattern is used by every wrapper
			// below.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_notifyOnBackPressed);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyOnBackPressed", "()Z"));
		}

		/// <summary>
		/// Builds the notifyOnHomePressed callback delegate once and returns it on each request.
		/// </summary>
		static Delegate GetNotifyOnHomePressedHandler ()
		{
			if (cb_notifyOnHomePressed == null)
				cb_notifyOnHomePressed = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_NotifyOnHomePressed));
			return cb_notifyOnHomePressed;
		}

		/// <summary>
		/// Called from Java with no arguments; it resolves the peer and forwards to the managed
		/// virtual.
		/// </summary>
		static void n_NotifyOnHomePressed (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.NotifyOnHomePressed ();
		}

		[Register ("notifyOnHomePressed", "()V", "GetNotifyOnHomePressedHandler")]
		public virtual void NotifyOnHomePressed ()
		{
			if (id_notifyOnHomePressed == IntPtr.Zero)
				id_notifyOnHomePressed = JNIEnv.GetMethodID (class_ref, "notifyOnHomePressed", "()V");

			// No return value, so both paths use the void call variants.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notifyOnHomePressed);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyOnHomePressed", "()V"));
		}

		/// <summary>
		/// Builds the onBufferingStateChanged callback delegate once.
		/// </summary>
		static Delegate GetOnBufferingStateChanged_ZHandler ()
		{
			if (cb_onBufferingStateChanged_Z == null)
				cb_onBufferingStateChanged_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_OnBufferingStateChanged_Z));
			return cb_onBufferingStateChanged_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool and is passed unchanged to the
		/// override.
		/// </summary>
		static void n_OnBufferingStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OnBufferingStateChanged (p0);
		}

		[Register ("onBufferingStateChanged", "(Z)V", "GetOnBufferingStateChanged_ZHandler")]
		public virtual void OnBufferingStateChanged (bool p0)
		{
			if (id_onBufferingStateChanged_Z == IntPtr.Zero)
				id_onBufferingStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onBufferingStateChanged", "(Z)V");

			// The flag goes in a one-element JValue array to match the (Z)V descriptor.
			var args = new JValue [] { new JValue (p0) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onBufferingStateChanged_Z, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBufferingStateChanged", "(Z)V"), args);
		}

		/// <summary>
		/// Delegate for the DialogInterface onClick overload; it is kept apart from the View
		/// overload below because the two signatures differ.
		/// </summary>
		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null)
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_OnClick_Landroid_content_DialogInterface_I));
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		/// <summary>
		/// The dialog reference is wrapped without taking ownership; the int is the clicked button
		/// or item value passed by the dialog.
		/// </summary>
		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialog = Java.Lang.Object.GetObject<IDialogInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.OnClick (dialog, p1);
		}

		/// <summary>
		/// Two onClick overloads exist; the JNI descriptor, not the name, selects this
		/// DialogInterface one.
		/// </summary>
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
		public virtual void OnClick (IDialogInterface p0, int p1)
		{
			if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
				id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");

			var args = new JValue [] { new JValue (p0), new JValue (p1) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_content_DialogInterface_I, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/content/DialogInterface;I)V"), args);
		}

		/// <summary>
		/// Delegate for the View onClick overload, cached separately from the dialog one.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnClick_Landroid_view_View_));
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// The clicked View is wrapped without taking ownership before the override is called.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.OnClick (view);
		}

		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual void OnClick (View p0)
		{
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");

			// A one-element JValue array carries the View, matching the (Landroid/view/View;)V
			// descriptor.
			var args = new JValue [] { new JValue (p0) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_view_View_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), args);
		}

		/// <summary>
		/// Delegate for MediaPlayer completion callbacks, built once.
		/// </summary>
		static Delegate GetOnCompletion_Landroid_media_MediaPlayer_Handler ()
		{
			if (cb_onCompletion_Landroid_media_MediaPlayer_ == null)
				cb_onCompletion_Landroid_media_MediaPlayer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnCompletion_Landroid_media_MediaPlayer_));
			return cb_onCompletion_Landroid_media_MediaPlayer_;
		}

		/// <summary>
		/// Wraps the MediaPlayer reference without ownership and forwards it to the override.
		/// </summary>
		static void n_OnCompletion_Landroid_media_MediaPlayer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var player = Java.Lang.Object.GetObject<MediaPlayer> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.OnCompletion (player);
		}

		[Register ("onCompletion", "(Landroid/media/MediaPlayer;)V", "GetOnCompletion_Landroid_media_MediaPlayer_Handler")]
		public virtual void OnCompletion (MediaPlayer p0)
		{
			if (id_onCompletion_Landroid_media_MediaPlayer_ == IntPtr.Zero)
				id_onCompletion_Landroid_media_MediaPlayer_ = JNIEnv.GetMethodID (class_ref, "onCompletion", "(Landroid/media/MediaPlayer;)V");

			// A one-element JValue array carries the MediaPlayer, matching the onCompletion
			// descriptor.
			var args = new JValue [] { new JValue (p0) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCompletion_Landroid_media_MediaPlayer_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCompletion", "(Landroid/media/MediaPlayer;)V"), args);
		}

		/// <summary>
		/// Delegate for onError takes two ints, so it is a Func with the bool result last.
		/// </summary>
		static Delegate GetOnError_Landroid_media_MediaPlayer_IIHandler ()
		{
			if (cb_onError_Landroid_media_MediaPlayer_II == null)
				cb_onError_Landroid_media_MediaPlayer_II = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, int, bool> (n_OnError_Landroid_media_MediaPlayer_II));
			return cb_onError_Landroid_media_MediaPlayer_II;
		}

		/// <summary>
		/// The first int is cast to MediaError for the managed signature; the second, the extra
		/// code, passes through unchanged; the override's bool is returned to Java.
		/// </summary>
		static bool n_OnError_Landroid_media_MediaPlayer_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int p2)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var player = Java.Lang.Object.GetObject<MediaPlayer> (native_p0, JniHandleOwnership.DoNotTransfer);
			var what = (MediaError) native_p1;
			return self.OnError (player, what, p2);
		}

		[Register ("onError", "(Landroid/media/MediaPlayer;II)Z", "GetOnError_Landroid_media_MediaPlayer_IIHandler")]
		public virtual bool OnError (MediaPlayer p0, [GeneratedEnum] MediaError p1, int p2)
		{
			if (id_onError_Landroid_media_MediaPlayer_II == IntPtr.Zero)
				id_onError_Landroid_media_MediaPlayer_II = JNIEnv.GetMethodID (class_ref, "onError", "(Landroid/media/MediaPlayer;II)Z");

			// MediaError is cast back to int so the JValue matches the II part of the descriptor.
			var args = new JValue [] { new JValue (p0), new JValue ((int) p1), new JValue (p2) };
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_onError_Landroid_media_MediaPlayer_II, args);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Landroid/media/MediaPlayer;II)Z"), args);
		}

		/// <summary>
		/// Delegate for the MediaPlayer prepared callback, built once.
		/// </summary>
		static Delegate GetOnPrepared_Landroid_media_MediaPlayer_Handler ()
		{
			if (cb_onPrepared_Landroid_media_MediaPlayer_ == null)
				cb_onPrepared_Landroid_media_MediaPlayer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnPrepared_Landroid_media_MediaPlayer_));
			return cb_onPrepared_Landroid_media_MediaPlayer_;
		}

		/// <summary>
		/// Wraps the MediaPlayer reference without ownership and forwards it to the override.
		/// </summary>
		static void n_OnPrepared_Landroid_media_MediaPlayer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var player = Java.Lang.Object.GetObject<MediaPlayer> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.OnPrepared (player);
		}

		[Register ("onPrepared", "(Landroid/media/MediaPlayer;)V", "GetOnPrepared_Landroid_media_MediaPlayer_Handler")]
		public virtual void OnPrepared (MediaPlayer p0)
		{
			if (id_onPrepared_Landroid_media_MediaPlayer_ == IntPtr.Zero)
				id_onPrepared_Landroid_media_MediaPlayer_ = JNIEnv.GetMethodID (class_ref, "onPrepared", "(Landroid/media/MediaPlayer;)V");

			// A one-element JValue array carries the MediaPlayer, matching the onPrepared
			// descriptor.
			var args = new JValue [] { new JValue (p0) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPrepared_Landroid_media_MediaPlayer_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrepared", "(Landroid/media/MediaPlayer;)V"), args);
		}

		/// <summary>
		/// Delegate for onTouch; it returns bool, so the Func has two handle arguments before its
		/// result.
		/// </summary>
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_));
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Both the View and the MotionEvent are wrapped without ownership; the override's bool
		/// goes back to Java as onTouch's result.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
			var motionEvent = Java.Lang.Object.GetObject<MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			return self.OnTouch (view, motionEvent);
		}

		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual bool OnTouch (View p0, MotionEvent p1)
		{
			if (id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z");

			// The View and MotionEvent fill the two L parts of the descriptor in that order.
			var args = new JValue [] { new JValue (p0), new JValue (p1) };
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_, args);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z"), args);
		}

		/// <summary>
		/// Delegate for the IRunnable run method, built once.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Run));
			return cb_run;
		}

		/// <summary>
		/// Called from Java when this view is run as a Runnable; it forwards to the managed
		/// virtual.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Run ();
		}

		/// <summary>
		/// Calls the Java run method; whatever it does lives on the Java side.
		/// </summary>
		[Register ("run", "()V", "GetRunHandler")]
		public virtual void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
		}

		/// <summary>
		/// Delegate for setPlayerListener; the getter name in the Register attribute below must
		/// match this method's name exactly.
		/// </summary>
		static Delegate GetSetPlayerListener_Lcom_sponsorpay_publisher_mbe_player_SPBrandEngageVideoPlayerView_SPBrandEngageVideoPlayerListener_Handler ()
		{
			if (cb_setPlayerListener == null)
				cb_setPlayerListener = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetPlayerListener));
			return cb_setPlayerListener;
		}

		/// <summary>
		/// The Java listener is wrapped as the managed interface without ownership; if it is not a
		/// managed object, the runtime wraps it in the invoker type named on the interface.
		/// </summary>
		static void n_SetPlayerListener (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<SPBrandEngageVideoPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<ISPBrandEngageVideoPlayerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetPlayerListener (listener);
		}

		[Register ("setPlayerListener", "(Lcom/sponsorpay/publisher/mbe/player/SPBrandEngageVideoPlayerView$SPBrandEngageVideoPlayerListener;)V", "GetSetPlayerListener_Lcom_sponsorpay_publisher_mbe_player_SPBrandEngageVideoPlayerView_SPBrandEngageVideoPlayerListener_Handler")]
		public virtual void SetPlayerListener (ISPBrandEngageVideoPlayerListener p0)
		{
			if (id_setPlayerListener == IntPtr.Zero)
				id_setPlayerListener = JNIEnv.GetMethodID (class_ref, "setPlayerListener", SetPlayerListenerSignature);

			// Passing null here sends a null reference to Java, which the Player event's remove
			// path relies on.
			var args = new JValue [] { new JValue (p0) };
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPlayerListener, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayerListener", SetPlayerListenerSignature), args);
		}

		public event EventHandler Player {
			add {
				// On add, EventHelper reuses the implementor in the weak reference if it is still
				// alive; otherwise it creates one with the factory below and installs it with
				// SetPlayerListener. Then value is appended to the implementor's Handler.
				EventHelper.AddEventHandler<ISPBrandEngageVideoPlayerListener, ISPBrandEngageVideoPlayerListenerImplementor> (
					ref weak_implementor_SetPlayerListener,
					__CreateISPBrandEngageVideoPlayerListenerImplementor,
					SetPlayerListener,
					h => h.Handler += value);
			}
			remove {
				// On remove, value is taken off Handler; once __IsEmpty reports no handlers left,
				// the Java listener is cleared with SetPlayerListener(null).
				EventHelper.RemoveEventHandler<ISPBrandEngageVideoPlayerListener, ISPBrandEngageVideoPlayerListenerImplementor> (
					ref weak_implementor_SetPlayerListener,
					ISPBrandEngageVideoPlayerListenerImplementor.__IsEmpty,
					v => SetPlayerListener (null),
					h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used by the Player event; it passes this view as the sender that every handler
		/// receives.
		/// </summary>
		ISPBrandEngageVideoPlayerListenerImplementor __CreateISPBrandEngageVideoPlayerListenerImplementor ()
		{
			return new ISPBrandEngageVideoPlayerListenerImplementor (this);
		}

		[Register ("com/sponsorpay/publisher/mbe/player/SPBrandEngageVideoPlayerView$SPBrandEngageVideoPlayerListener", DoNotGenerateAcw = true)]
		internal class ISPBrandEngageVideoPlayerListenerInvoker : Java.Lang.Object, ISPBrandEngageVideoPlayerListener
		{
			/// <summary>
			/// Interface class resolved once when the invoker type is initialized; Validate checks
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/player/SPBrandEngageVideoPlayerView$SPBrandEngageVideoPlayerListener");

			static Delegate cb_playerClosed;

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, owned by this instance;
			/// id_playerClosed is cached per instance because it is looked up on that class.
			/// </summary>
			IntPtr class_ref;
			IntPtr id_playerClosed;

			public static ISPBrandEngageVideoPlayerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<ISPBrandEngageVideoPlayerListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming both classes when the object does not implement
			/// the listener interface; it runs inside the base constructor call, so an invalid
			/// handle is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.sponsorpay.publisher.mbe.player.SPBrandEngageVideoPlayerView.SPBrandEngageVideoPlayerListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference; zeroing the field afterwards keeps a repeated
			/// Dispose from deleting it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISPBrandEngageVideoPlayerListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it stays valid beyond
				// the current JNI frame, then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ISPBrandEngageVideoPlayerListenerInvoker); }
			}

			/// <summary>
			/// Builds the playerClosed delegate once; the interface's Register attribute names this
			/// getter and this type.
			/// </summary>
			static Delegate GetPlayerClosedHandler ()
			{
				if (cb_playerClosed == null)
					cb_playerClosed = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_PlayerClosed));
				return cb_playerClosed;
			}

			/// <summary>
			/// Called from Java on a managed implementation of the interface; it resolves the peer
			/// as the interface and forwards the call.
			/// </summary>
			static void n_PlayerClosed (IntPtr jnienv, IntPtr native__this)
			{
				var self = Java.Lang.Object.GetObject<ISPBrandEngageVideoPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				self.PlayerClosed ();
			}

			/// <summary>
			/// Calls playerClosed on the wrapped Java object, looking up the method ID on the
			/// object's own class on first use.
			/// </summary>
			public void PlayerClosed ()
			{
				if (id_playerClosed == IntPtr.Zero)
					id_playerClosed = JNIEnv.GetMethodID (class_ref, "playerClosed", "()V");
				JNIEnv.CallVoidMethod (Handle, id_playerClosed);
			}
		}

		/// <summary>
		/// Managed listener backed by its own Java class: Java calls PlayerClosed on it, and it
		/// raises Handler.
		/// </summary>
		[Register ("mono/com/sponsorpay/publisher/mbe/player/SPBrandEngageVideoPlayerView_SPBrandEngageVideoPlayerListenerImplementor")]
		internal sealed class ISPBrandEngageVideoPlayerListenerImplementor : Java.Lang.Object, ISPBrandEngageVideoPlayerListener
		{
			object sender;

			public EventHandler Handler;

			/// <summary>
			/// Creates the Java half through its no-argument constructor, then records the sender;
			/// Handler stays null until the Player event adds to it.
			/// </summary>
			public ISPBrandEngageVideoPlayerListenerImplementor (object sender)
				: base (JNIEnv.StartCreateInstance ("mono/com/sponsorpay/publisher/mbe/player/SPBrandEngageVideoPlayerView_SPBrandEngageVideoPlayerListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void PlayerClosed ()
			{
				// Handler is copied to a local first, so a removal between the null check and the
				// call cannot leave a null delegate to invoke.
				var handler = Handler;
				if (handler != null)
					handler (sender, new EventArgs ());
			}

			/// <summary>
			/// Tells EventHelper when the last handler is gone, which triggers clearing the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (ISPBrandEngageVideoPlayerListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Binds the nested Java listener interface and names the invoker type the runtime uses to
		/// wrap Java objects that implement it.
		/// </summary>
		[Register ("com/sponsorpay/publisher/mbe/player/SPBrandEngageVideoPlayerView$SPBrandEngageVideoPlayerListener", "", "Com.Sponsorpay.Publisher.Mbe.Player.SPBrandEngageVideoPlayerView/ISPBrandEngageVideoPlayerListenerInvoker")]
		public interface ISPBrandEngageVideoPlayerListener : IJavaObject
		{
			/// <summary>
			/// playerClosed takes no arguments and returns nothing; the getter string points the
			/// runtime to the invoker's delegate factory.
			/// </summary>
			[Register ("playerClosed", "()V", "GetPlayerClosedHandler:Com.Sponsorpay.Publisher.Mbe.Player.SPBrandEngageVideoPlayerView/ISPBrandEngageVideoPlayerListenerInvoker, FyberBindingLibrary")]
			void PlayerClosed ();
		}
	}
}
