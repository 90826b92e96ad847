/*
 * Wraps two Java interfaces as managed interface implementations and lets Java call back into
 * managed code. Each invoker is built around a Java object handle that is checked against the Java
 * class before the base wrapper takes it. It then keeps a global reference to that object's class,
 * which it uses to look up method IDs. Managed calls look up a method ID once, marshal the
 * arguments into a JValue array and invoke through JNIEnv. The static n_ methods run the other
 * way: they turn raw JNI handles back into managed objects and call the interface member, while
 * Dispose releases and zeroes the class reference that uncached method ID lookups rely on.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Com.Sollenex.Android.Api;
using Android.App;
using Java.Lang;
using Com.AdX.Tag;

namespace Com.Sollenex.Android.Api
{
	/// <summary>
	/// Registered against the Java interface name with DoNotGenerateAcw, so no Java callable
	/// wrapper is generated and the type only wraps objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/kongregate/android/api/MobileServices", DoNotGenerateAcw=true)]
	internal class IMobileServicesInvoker : global::Java.Lang.Object, global::Com.Sollenex.Android.Api.IMobileServices {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, taken in the constructor
		/// and released in Dispose; method IDs are looked up on it, and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Sollenex.Android.Api.IMobileServices GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMobileServices> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base initializer, so a handle of the wrong Java type
		/// throws InvalidCastException before the base wrapper takes ownership of it; the message
		/// names the handle's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.MobileServices"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held and then zeroes the field, so a
		/// second Dispose does not delete it twice, before the base wrapper releases the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMobileServicesInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame; promoting it to a global reference keeps it usable for the wrapper's life,
			// and the local one is deleted at once so it does not take a slot in the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Resolved once when the type is first used and read only by Validate for the instance
		/// check; unlike class_ref it is not released in Dispose.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/kongregate/android/api/MobileServices");
		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMobileServicesInvoker); }
		}

		static Delegate cb_closeKongregateWindow_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetCloseKongregateWindow_Landroid_content_Context_Handler ()
		{
			if (cb_closeKongregateWindow_Landroid_content_Context_ == null)
				cb_closeKongregateWindow_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseKongregateWindow_Landroid_content_Context_);
			return cb_closeKongregateWindow_Landroid_content_Context_;
		}

		static void n_CloseKongregateWindow_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the calling JNI frame, hence DoNotTransfer: the
			// managed wrappers must not delete references they do not own.
			global::Com.Sollenex.Android.Api.IMobileServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMobileServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CloseKongregateWindow (p0);
		}
#pragma warning restore 0169

		IntPtr id_closeKongregateWindow_Landroid_content_Context_;
		public void CloseKongregateWindow (global::Android.Content.Context p0)
		{
			// The method ID is cached per instance after the first call;
			// "(Landroid/content/Context;)V" is the JNI descriptor for one Context argument and no
			// return value.
			if (id_closeKongregateWindow_Landroid_content_Context_ == IntPtr.Zero)
				id_closeKongregateWindow_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "closeKongregateWindow", "(Landroid/content/Context;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_closeKongregateWindow_Landroid_content_Context_, __args);
		}

		static Delegate cb_getButton_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetButton_Landroid_content_Context_Handler ()
		{
			if (cb_getButton_Landroid_content_Context_ == null)
				cb_getButton_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetButton_Landroid_content_Context_);
			return cb_getButton_Landroid_content_Context_;
		}

		static IntPtr n_GetButton_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IMobileServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMobileServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The View returned by the managed implementation is handed back to the Java caller as
			// a new local reference, while the managed wrapper keeps its own.
			return JNIEnv.ToLocalJniHandle (__this.GetButton (p0));
		}
#pragma warning restore 0169

		IntPtr id_getButton_Landroid_content_Context_;
		public global::Android.Views.View GetButton (global::Android.Content.Context p0)
		{
			if (id_getButton_Landroid_content_Context_ == IntPtr.Zero)
				id_getButton_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getButton", "(Landroid/content/Context;)Landroid/view/View;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a local reference; TransferLocalRef lets the View wrapper
			// take it over, so the wrapper releases it rather than leaving it in the frame.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getButton_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_openKongregateWindow_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOpenKongregateWindow_Landroid_content_Context_Handler ()
		{
			if (cb_openKongregateWindow_Landroid_content_Context_ == null)
				cb_openKongregateWindow_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenKongregateWindow_Landroid_content_Context_);
			return cb_openKongregateWindow_Landroid_content_Context_;
		}

		static void n_OpenKongregateWindow_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IMobileServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMobileServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenKongregateWindow (p0);
		}
#pragma warning restore 0169

		IntPtr id_openKongregateWindow_Landroid_content_Context_;
		public void OpenKongregateWindow (global::Android.Content.Context p0)
		{
			if (id_openKongregateWindow_Landroid_content_Context_ == IntPtr.Zero)
				id_openKongregateWindow_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "openKongregateWindow", "(Landroid/content/Context;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_openKongregateWindow_Landroid_content_Context_, __args);
		}

		static Delegate cb_trackPurchase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTrackPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_trackPurchase_Ljava_lang_String_ == null)
				cb_trackPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackPurchase_Ljava_lang_String_);
			return cb_trackPurchase_Ljava_lang_String_;
		}

		static void n_TrackPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IMobileServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMobileServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied into a managed string; the Java caller keeps its
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackPurchase (p0);
		}
#pragma warning restore 0169

		IntPtr id_trackPurchase_Ljava_lang_String_;
		public void TrackPurchase (string p0)
		{
			if (id_trackPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_trackPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackPurchase", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference that has to be freed after the call
			// returns, which the DeleteLocalRef below does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_trackPurchase_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Same wrapper pattern as above for the second Java interface, with one boolean query taking a
	/// string and one call without arguments.
	/// </summary>
	[global::Android.Runtime.Register ("com/kongregate/android/api/MicrotransactionServices", DoNotGenerateAcw=true)]
	internal class IMicrotransactionServicesInvoker : global::Java.Lang.Object, global::Com.Sollenex.Android.Api.IMicrotransactionServices {
		IntPtr class_ref;

		public static new global::Com.Sollenex.Android.Api.IMicrotransactionServices GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.MicrotransactionServices"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMicrotransactionServicesInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/kongregate/android/api/MicrotransactionServices");
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMicrotransactionServicesInvoker); }
		}

		static Delegate cb_hasItem_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasItem_Ljava_lang_String_Handler ()
		{
			if (cb_hasItem_Ljava_lang_String_ == null)
				cb_hasItem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasItem_Ljava_lang_String_);
			return cb_hasItem_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java invokes hasItem; the Java string is copied into a managed string, and the
		/// interface's answer goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_HasItem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IMicrotransactionServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasItem (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hasItem_Ljava_lang_String_;
		public bool HasItem (string p0)
		{
			// "(Ljava/lang/String;)Z" means one String argument and a boolean result, which is why
			// the call below goes through CallBooleanMethod.
			if (id_hasItem_Ljava_lang_String_ == IntPtr.Zero)
				id_hasItem_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasItem", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_hasItem_Ljava_lang_String_, __args);
			// The result is already held in __ret, so the temporary Java string can be freed
			// before returning.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_requestUserItemList;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the argument-free callback; its Action has only the JNI
		/// environment and the object handle as parameters.
		/// </summary>
		static Delegate GetRequestUserItemListHandler ()
		{
			if (cb_requestUserItemList == null)
				cb_requestUserItemList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestUserItemList);
			return cb_requestUserItemList;
		}

		static void n_RequestUserItemList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IMicrotransactionServices __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestUserItemList ();
		}
#pragma warning restore 0169

		IntPtr id_requestUserItemList;
		public void RequestUserItemList ()
		{
			if (id_requestUserItemList == IntPtr.Zero)
				id_requestUserItemList = JNIEnv.GetMethodID (class_ref, "requestUserItemList", "()V");
			// With no arguments to marshal, the call uses the CallVoidMethod overload without an
			// argument array, so there is no local reference to free afterwards.
			JNIEnv.CallVoidMethod (Handle, id_requestUserItemList);
		}

	}
}
