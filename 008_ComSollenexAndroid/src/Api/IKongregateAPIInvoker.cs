/*
 * Lets managed code call a Java object that implements the Java interface, and lets Java call back
 * into managed implementations. The constructor first checks the handle's class, then keeps a
 * global reference to the object's actual class, and each member looks up its method ID against
 * that class on first use. Every member has a static handler and n_ callback pair for the other
 * direction: the handler builds a delegate once, and the callback finds the managed object for the
 * incoming handle, forwards the call and converts the result into a JNI value. Dispose releases
 * the global class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/KongregateAPI", DoNotGenerateAcw=true)]
	internal class IKongregateAPIInvoker : global::Java.Lang.Object, global::Com.Sollenex.Android.Api.IKongregateAPI {
		/// <summary>
		/// Class reference for the interface itself, used only by Validate to check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/kongregate/android/api/KongregateAPI");
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for the handle through the runtime lookup, with transfer
		/// deciding who owns the reference.
		/// </summary>
		public static new global::Com.Sollenex.Android.Api.IKongregateAPI GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle. It throws InvalidCastException,
		/// naming the actual Java class, when the object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.KongregateAPI"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held and then zeroes it, so a second
		/// Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that would only be valid during the current JNI
		/// call. It is promoted to a global reference and the local one is deleted right away.
		/// </summary>
		public IKongregateAPIInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the object's concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IKongregateAPIInvoker); }
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='getApiKey' and count(parameter)=0]"
		static Delegate cb_getApiKey;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first request, and the static field keeps it
		/// referenced for later requests.
		/// </summary>
		static Delegate GetGetApiKeyHandler ()
		{
			if (cb_getApiKey == null)
				cb_getApiKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiKey);
			return cb_getApiKey;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer is used because the handle belongs to the Java caller,
		/// and the managed string result is returned as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetApiKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApiKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are instance fields because each one is resolved against this object's own
		/// class_ref; zero means not yet looked up.
		/// </summary>
		IntPtr id_getApiKey;
		public unsafe string ApiKey {
			get {
				if (id_getApiKey == IntPtr.Zero)
					id_getApiKey = JNIEnv.GetMethodID (class_ref, "getApiKey", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (  Handle, id_getApiKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='getApplicationContext' and count(parameter)=0]"
		static Delegate cb_getApplicationContext;
#pragma warning disable 0169
		static Delegate GetGetApplicationContextHandler ()
		{
			if (cb_getApplicationContext == null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed context back into a local reference that Java can
			// receive as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}
#pragma warning restore 0169

		IntPtr id_getApplicationContext;
		public unsafe global::Android.Content.Context ApplicationContext {
			get {
				if (id_getApplicationContext == IntPtr.Zero)
					id_getApplicationContext = JNIEnv.GetMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (  Handle, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='getApplicationId' and count(parameter)=0]"
		static Delegate cb_getApplicationId;
#pragma warning disable 0169
		static Delegate GetGetApplicationIdHandler ()
		{
			if (cb_getApplicationId == null)
				cb_getApplicationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetApplicationId);
			return cb_getApplicationId;
		}

		/// <summary>
		/// A long is a primitive JNI type, so it is returned as it is, with no conversion.
		/// </summary>
		static long n_GetApplicationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ApplicationId;
		}
#pragma warning restore 0169

		IntPtr id_getApplicationId;
		public unsafe long ApplicationId {
			get {
				if (id_getApplicationId == IntPtr.Zero)
					id_getApplicationId = JNIEnv.GetMethodID (class_ref, "getApplicationId", "()J");
				// CallLongMethod returns the Java long directly, matching the "()J" signature.
				return JNIEnv.CallLongMethod (Handle, id_getApplicationId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='isReady' and count(parameter)=0]"
		static Delegate cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// The managed bool is returned straight to Java as the boolean result.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		IntPtr id_isReady;
		public unsafe bool IsReady {
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// Asks the Java object on every read; the value is not cached.
				return JNIEnv.CallBooleanMethod (Handle, id_isReady);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='addEventListener' and count(parameter)=1 and parameter[1][@type='com.kongregate.android.api.KongregateEventListener']]"
		static Delegate cb_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
#pragma warning disable 0169
		static Delegate GetAddEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler ()
		{
			if (cb_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_ == null)
				cb_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEventListener_Lcom_kongregate_android_api_KongregateEventListener_);
			return cb_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
		}

		static void n_AddEventListener_Lcom_kongregate_android_api_KongregateEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle also belongs to the Java caller, so it is wrapped without taking
			// ownership.
			global::Com.Sollenex.Android.Api.IKongregateEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddEventListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
		public unsafe void AddEventListener (global::Com.Sollenex.Android.Api.IKongregateEventListener p0)
		{
			if (id_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_ == IntPtr.Zero)
				id_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_ = JNIEnv.GetMethodID (class_ref, "addEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V");
			// One argument slot holding the listener, passed to the void Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (  Handle, id_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='analytics' and count(parameter)=0]"
		static Delegate cb_analytics;
#pragma warning disable 0169
		static Delegate GetAnalyticsHandler ()
		{
			if (cb_analytics == null)
				cb_analytics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Analytics);
			return cb_analytics;
		}

		static IntPtr n_Analytics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The services object returned by the managed implementation is converted into a local
			// reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Analytics ());
		}
#pragma warning restore 0169

		IntPtr id_analytics;
		public unsafe global::Com.Sollenex.Android.Api.IAnalyticsServices Analytics ()
		{
			if (id_analytics == IntPtr.Zero)
				id_analytics = JNIEnv.GetMethodID (class_ref, "analytics", "()Lcom/kongregate/android/api/AnalyticsServices;");
			// The returned Java object is wrapped as the interface type, and the wrapper takes
			// over the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IAnalyticsServices> (JNIEnv.CallObjectMethod (  Handle, id_analytics), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='mobile' and count(parameter)=0]"
		static Delegate cb_mobile;
#pragma warning disable 0169
		static Delegate GetMobileHandler ()
		{
			if (cb_mobile == null)
				cb_mobile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Mobile);
			return cb_mobile;
		}

		static IntPtr n_Mobile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Mobile ());
		}
#pragma warning restore 0169

		IntPtr id_mobile;
		public unsafe global::Com.Sollenex.Android.Api.IMobileServices Mobile ()
		{
			if (id_mobile == IntPtr.Zero)
				id_mobile = JNIEnv.GetMethodID (class_ref, "mobile", "()Lcom/kongregate/android/api/MobileServices;");
			// Same pattern as Analytics: look up the method once, call it, then wrap the result
			// with the local reference transferred.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMobileServices> (JNIEnv.CallObjectMethod (  Handle, id_mobile), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='mtx' and count(parameter)=0]"
		static Delegate cb_mtx;
#pragma warning disable 0169
		static Delegate GetMtxHandler ()
		{
			if (cb_mtx == null)
				cb_mtx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Mtx);
			return cb_mtx;
		}

		static IntPtr n_Mtx (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Mtx ());
		}
#pragma warning restore 0169

		IntPtr id_mtx;
		public unsafe global::Com.Sollenex.Android.Api.IMicrotransactionServices Mtx ()
		{
			if (id_mtx == IntPtr.Zero)
				id_mtx = JNIEnv.GetMethodID (class_ref, "mtx", "()Lcom/kongregate/android/api/MicrotransactionServices;");
			// Wraps the Java result as the interface type, taking ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (JNIEnv.CallObjectMethod (  Handle, id_mtx), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		static Delegate cb_onPause_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnPause_Landroid_content_Context_Handler ()
		{
			if (cb_onPause_Landroid_content_Context_ == null)
				cb_onPause_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPause_Landroid_content_Context_);
			return cb_onPause_Landroid_content_Context_;
		}

		static void n_OnPause_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java-supplied context to the managed implementation without taking
			// ownership of it.
			__this.OnPause (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPause_Landroid_content_Context_;
		public unsafe void OnPause (global::Android.Content.Context p0)
		{
			if (id_onPause_Landroid_content_Context_ == IntPtr.Zero)
				id_onPause_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the context as the single argument to the void Java method.
			JNIEnv.CallVoidMethod (  Handle, id_onPause_Landroid_content_Context_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		static Delegate cb_onResume_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnResume_Landroid_content_Context_Handler ()
		{
			if (cb_onResume_Landroid_content_Context_ == null)
				cb_onResume_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResume_Landroid_content_Context_);
			return cb_onResume_Landroid_content_Context_;
		}

		static void n_OnResume_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResume (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResume_Landroid_content_Context_;
		public unsafe void OnResume (global::Android.Content.Context p0)
		{
			if (id_onResume_Landroid_content_Context_ == IntPtr.Zero)
				id_onResume_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Mirrors OnPause, but calls the Java method for resuming.
			JNIEnv.CallVoidMethod (  Handle, id_onResume_Landroid_content_Context_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='pollEvents' and count(parameter)=0]"
		static Delegate cb_pollEvents;
#pragma warning disable 0169
		static Delegate GetPollEventsHandler ()
		{
			if (cb_pollEvents == null)
				cb_pollEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PollEvents);
			return cb_pollEvents;
		}

		static IntPtr n_PollEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList converts the managed list of strings into a Java list local reference for
			// the return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PollEvents ());
		}
#pragma warning restore 0169

		IntPtr id_pollEvents;
		public unsafe global::System.Collections.Generic.IList<string> PollEvents ()
		{
			if (id_pollEvents == IntPtr.Zero)
				id_pollEvents = JNIEnv.GetMethodID (class_ref, "pollEvents", "()Ljava/util/List;");
			// FromJniHandle wraps the returned java.util.List as a managed list of strings and
			// takes over its local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (  Handle, id_pollEvents), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='removeEventListener' and count(parameter)=1 and parameter[1][@type='com.kongregate.android.api.KongregateEventListener']]"
		static Delegate cb_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler ()
		{
			if (cb_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_ == null)
				cb_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveEventListener_Lcom_kongregate_android_api_KongregateEventListener_);
			return cb_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
		}

		static void n_RemoveEventListener_Lcom_kongregate_android_api_KongregateEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sollenex.Android.Api.IKongregateEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEventListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
		public unsafe void RemoveEventListener (global::Com.Sollenex.Android.Api.IKongregateEventListener p0)
		{
			if (id_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_ == IntPtr.Zero)
				id_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_ = JNIEnv.GetMethodID (class_ref, "removeEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same single-argument call shape as AddEventListener, using the remove method ID.
			JNIEnv.CallVoidMethod (  Handle, id_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='services' and count(parameter)=0]"
		static Delegate cb_services;
#pragma warning disable 0169
		static Delegate GetServicesHandler ()
		{
			if (cb_services == null)
				cb_services = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Services);
			return cb_services;
		}

		static IntPtr n_Services (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Services ());
		}
#pragma warning restore 0169

		IntPtr id_services;
		public unsafe global::Com.Sollenex.Android.Api.IKongregateServices Services ()
		{
			if (id_services == IntPtr.Zero)
				id_services = JNIEnv.GetMethodID (class_ref, "services", "()Lcom/kongregate/android/api/KongregateServices;");
			// Wraps the returned Java object as the interface type, transferring the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateServices> (JNIEnv.CallObjectMethod (  Handle, id_services), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']/method[@name='stats' and count(parameter)=0]"
		static Delegate cb_stats;
#pragma warning disable 0169
		static Delegate GetStatsHandler ()
		{
			if (cb_stats == null)
				cb_stats = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Stats);
			return cb_stats;
		}

		static IntPtr n_Stats (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Stats ());
		}
#pragma warning restore 0169

		IntPtr id_stats;
		public unsafe global::Com.Sollenex.Android.Api.IStatServices Stats ()
		{
			if (id_stats == IntPtr.Zero)
				id_stats = JNIEnv.GetMethodID (class_ref, "stats", "()Lcom/kongregate/android/api/StatServices;");
			// Last accessor: the same lazy lookup, then the call, then the wrap of the returned
			// stats object.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IStatServices> (JNIEnv.CallObjectMethod (  Handle, id_stats), JniHandleOwnership.TransferLocalRef);
		}

	}
}
