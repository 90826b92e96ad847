/*
 * Binds a Java request listener interface to C#. It has three callbacks: an error message, offers
 * available with an Intent, and offers not available. The invoker forwards C# calls to a wrapped
 * Java listener, resolving method IDs against that object's own class. Its static n_ methods route
 * calls from Java to the managed implementation behind a handle. The implementor is a Java-side
 * object that raises one EventHandler field per callback with a fixed sender, and the two
 * EventArgs types carry the string or Intent argument.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Com.Dalvanex.Publisher.Mbe
{
	/// <summary>
	/// Wraps a Java object that implements the request listener so C# can call it through
	/// ISPBrandEngageRequestListener.
	/// </summary>
	[global::Android.Runtime.Register ("com/sponsorpay/publisher/mbe/SPBrandEngageRequestListener", DoNotGenerateAcw=true)]
	internal class ISPBrandEngageRequestListenerInvoker : global::Java.Lang.Object, ISPBrandEngageRequestListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/sponsorpay/publisher/mbe/SPBrandEngageRequestListener");

		IntPtr class_ref;

		public static new ISPBrandEngageRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISPBrandEngageRequestListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects, before the base constructor takes the handle, any object that does not
		/// implement the listener interface, with an InvalidCastException naming both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.sponsorpay.publisher.mbe.SPBrandEngageRequestListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once and zeroes it before base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISPBrandEngageRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is kept as a global reference so that it outlives this
			// constructor. The temporary local reference is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISPBrandEngageRequestListenerInvoker); }
		}

		static Delegate cb_onSPBrandEngageError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSPBrandEngageError_Ljava_lang_String_Handler ()
		{
			if (cb_onSPBrandEngageError_Ljava_lang_String_ == null)
				cb_onSPBrandEngageError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSPBrandEngageError_Ljava_lang_String_);
			return cb_onSPBrandEngageError_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's string argument is borrowed, so GetString copies it with DoNotTransfer and leaves
		/// the reference for the caller to release.
		/// </summary>
		static void n_OnSPBrandEngageError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISPBrandEngageRequestListener __this = global::Java.Lang.Object.GetObject<ISPBrandEngageRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSPBrandEngageError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSPBrandEngageError_Ljava_lang_String_;
		public void OnSPBrandEngageError (string p0)
		{
			if (id_onSPBrandEngageError_Ljava_lang_String_ == IntPtr.Zero)
				id_onSPBrandEngageError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSPBrandEngageError", "(Ljava/lang/String;)V");
			// A local Java string is made for the argument and deleted after the call returns, so
			// the reference does not build up across repeated calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSPBrandEngageError_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSPBrandEngageOffersAvailable_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnSPBrandEngageOffersAvailable_Landroid_content_Intent_Handler ()
		{
			if (cb_onSPBrandEngageOffersAvailable_Landroid_content_Intent_ == null)
				cb_onSPBrandEngageOffersAvailable_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSPBrandEngageOffersAvailable_Landroid_content_Intent_);
			return cb_onSPBrandEngageOffersAvailable_Landroid_content_Intent_;
		}

		/// <summary>
		/// The Intent handle is borrowed from Java, so its peer is fetched with DoNotTransfer
		/// before the managed callback is called.
		/// </summary>
		static void n_OnSPBrandEngageOffersAvailable_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISPBrandEngageRequestListener __this = global::Java.Lang.Object.GetObject<ISPBrandEngageRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSPBrandEngageOffersAvailable (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSPBrandEngageOffersAvailable_Landroid_content_Intent_;
		public void OnSPBrandEngageOffersAvailable (Android.Content.Intent p0)
		{
			if (id_onSPBrandEngageOffersAvailable_Landroid_content_Intent_ == IntPtr.Zero)
				id_onSPBrandEngageOffersAvailable_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onSPBrandEngageOffersAvailable", "(Landroid/content/Intent;)V");
			// The Intent is passed by its existing handle, so there is no local reference here to
			// delete.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSPBrandEngageOffersAvailable_Landroid_content_Intent_, new JValue (p0));
		}

		static Delegate cb_onSPBrandEngageOffersNotAvailable;
#pragma warning disable 0169
		static Delegate GetOnSPBrandEngageOffersNotAvailableHandler ()
		{
			if (cb_onSPBrandEngageOffersNotAvailable == null)
				cb_onSPBrandEngageOffersNotAvailable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSPBrandEngageOffersNotAvailable);
			return cb_onSPBrandEngageOffersNotAvailable;
		}

		/// <summary>
		/// Callback with no argument: only the target peer is resolved.
		/// </summary>
		static void n_OnSPBrandEngageOffersNotAvailable (IntPtr jnienv, IntPtr native__this)
		{
			ISPBrandEngageRequestListener __this = global::Java.Lang.Object.GetObject<ISPBrandEngageRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSPBrandEngageOffersNotAvailable ();
		}
#pragma warning restore 0169

		IntPtr id_onSPBrandEngageOffersNotAvailable;
		public void OnSPBrandEngageOffersNotAvailable ()
		{
			if (id_onSPBrandEngageOffersNotAvailable == IntPtr.Zero)
				id_onSPBrandEngageOffersNotAvailable = JNIEnv.GetMethodID (class_ref, "onSPBrandEngageOffersNotAvailable", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSPBrandEngageOffersNotAvailable);
		}

	}

	/// <summary>
	/// Carries the error string from OnSPBrandEngageError to subscribers as P0.
	/// </summary>
	public class SPBrandEngageErrorEventArgs : global::System.EventArgs {

		public SPBrandEngageErrorEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the Intent from OnSPBrandEngageOffersAvailable to subscribers as P0.
	/// </summary>
	public class SPBrandEngageOffersAvailableEventArgs : global::System.EventArgs {

		public SPBrandEngageOffersAvailableEventArgs (Android.Content.Intent p0)
		{
			this.p0 = p0;
		}

		Android.Content.Intent p0;
		public Android.Content.Intent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java-visible object whose callbacks raise the EventHandler fields below, each with the
	/// sender given at construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/sponsorpay/publisher/mbe/SPBrandEngageRequestListenerImplementor")]

	sealed class ISPBrandEngageRequestListenerImplementor : global::Java.Lang.Object, ISPBrandEngageRequestListener {

		object sender;

		public ISPBrandEngageRequestListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sponsorpay/publisher/mbe/SPBrandEngageRequestListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			// The sender is stored only after FinishCreateInstance has completed the Java object's
			// construction.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		public EventHandler<SPBrandEngageErrorEventArgs> OnSPBrandEngageErrorHandler;

		public void OnSPBrandEngageError (string p0)
		{
			// Read once into a local so that the check and the call use the same delegate. With no
			// subscriber the callback does nothing.
			EventHandler<SPBrandEngageErrorEventArgs> __h = OnSPBrandEngageErrorHandler;
			if (__h != null)
				__h (this.sender, new SPBrandEngageErrorEventArgs (p0));
		}

		public EventHandler<SPBrandEngageOffersAvailableEventArgs> OnSPBrandEngageOffersAvailableHandler;

		public void OnSPBrandEngageOffersAvailable (Android.Content.Intent p0)
		{
			EventHandler<SPBrandEngageOffersAvailableEventArgs> __h = OnSPBrandEngageOffersAvailableHandler;
			if (__h != null)
				__h (this.sender, new SPBrandEngageOffersAvailableEventArgs (p0));
		}

		/// <summary>
		/// Plain EventHandler because this callback has no argument. It is raised with a new empty
		/// EventArgs.
		/// </summary>
		public EventHandler OnSPBrandEngageOffersNotAvailableHandler;

		public void OnSPBrandEngageOffersNotAvailable ()
		{
			EventHandler __h = OnSPBrandEngageOffersNotAvailableHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when all three handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (ISPBrandEngageRequestListenerImplementor value)
		{
			return value.OnSPBrandEngageErrorHandler == null && value.OnSPBrandEngageOffersAvailableHandler == null && value.OnSPBrandEngageOffersNotAvailableHandler == null;
		}
	}
}
