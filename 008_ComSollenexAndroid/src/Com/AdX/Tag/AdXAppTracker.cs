/*
 * Wraps a Java BroadcastReceiver class so managed code can create it and call its onReceive. The
 * Java class handle is looked up on first use and cached. The constructor builds either a plain
 * Java instance or, for a managed subclass, a Java peer of that subclass. Java calls to onReceive
 * come in through the static n_ method, which wraps the raw handles and calls the managed
 * OnReceive override. OnReceive itself forwards to the Java implementation through a cached method
 * ID.
 */
using System;
using Android.Runtime;

namespace Com.AdX.Tag
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.AdX.tag']/class[@name='AdXAppTracker']"
	[global::Android.Runtime.Register ("com/AdX/tag/AdXAppTracker", DoNotGenerateAcw=true)]
	public class AdXAppTracker : global::Android.Content.BroadcastReceiver {


		/// <summary>
		/// Holds the Java class handle. The new modifier hides the base class's field, so lookups
		/// resolve this Java class and not the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the cached value
		/// afterwards.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/AdX/tag/AdXAppTracker", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java type boundary lies. OnReceive
		/// compares GetType() with ThresholdType to choose a virtual or non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdXAppTracker); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected AdXAppTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID, resolved on the first construction of the exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.AdX.tag']/class[@name='AdXAppTracker']/constructor[@name='AdXAppTracker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AdXAppTracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own type so
			// Java calls reach its overrides. Using id_ctor here would build a plain AdXAppTracker
			// instead.
			if (GetType () != typeof (AdXAppTracker)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For example, the first new AdXAppTracker() finds id_ctor zero, looks up <init> with
			// ()V and stores it; every later construction skips the lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance returns a local reference that SetHandle takes over.
			// FinishCreateInstance then runs the Java constructor on that object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The method ID and callback delegate for onReceive are each filled on first use and then
		/// reused.
		/// </summary>
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector in OnReceive's Register attribute, so the runtime calls this to
		/// get the delegate Java invokes. Caching it keeps one delegate alive for all calls.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point from Java. It wraps the receiver, Context and Intent handles as managed
		/// objects without taking ownership, then dispatches virtually so a subclass override of
		/// OnReceive runs.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.AdX.Tag.AdXAppTracker __this = global::Java.Lang.Object.GetObject<global::Com.AdX.Tag.AdXAppTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
			// For the exact type, a virtual JNI call runs the Java onReceive. For a managed
			// subclass calling base.OnReceive, a non-virtual call on ThresholdClass is needed,
			// because a virtual one would route back into the subclass override and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
		}
	}
}
