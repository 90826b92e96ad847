/*
 * Wraps a Java KongregateAPI object so managed code can call it, and lets Java call back into a
 * managed implementation of the same interface. Each managed property or method looks up its JNI
 * method ID once on the instance's runtime class, caches it in a per-instance field and invokes it
 * on Handle. Calls from Java enter through a static handler delegate, named in each Register
 * attribute, which finds the managed object behind the Java reference, forwards to the matching
 * interface member and converts the result back to a JNI value. The constructor must run first,
 * because every lookup uses the class reference it creates and Dispose releases. A separate
 * abstract class only carries string constants for mobile target names.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateAPI']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/KongregateAPI", DoNotGenerateAcw=true)]
	internal class IKongregateAPIInvoker : global::Java.Lang.Object, global::Com.Sollenex.Android.Api.IKongregateAPI {
		
		/// <summary>
		/// Resolved once, when the type is first used. Only Validate reads it, to check that an
		/// incoming handle is a KongregateAPI before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/kongregate/android/api/KongregateAPI");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every method ID lookup uses it, so it may be a subclass of
		/// KongregateAPI rather than the class resolved above.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Cached delegate for getApiKey calls coming from Java; it stays null until its handler is
		/// first requested.
		/// </summary>
		static Delegate cb_getApiKey;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the connector string in the Register attribute on ApiKey, not by
		/// a direct call. It builds the wrapped delegate on the first request and returns that same
		/// instance on each later one.
		/// </summary>
		static Delegate GetGetApiKeyHandler ()
		{
			if (cb_getApiKey == null)
				cb_getApiKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiKey);
			return cb_getApiKey;
		}

		/// <summary>
		/// Entry point from Java. native__this is owned by the JNI caller, so DoNotTransfer leaves
		/// it undeleted.
		/// </summary>
		static IntPtr n_GetApiKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string handle, which is handed back to Java as
			// the return value.
			return JNIEnv.NewString (__this.ApiKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first ApiKey read; after that it holds the method ID, which every later
		/// read on this instance reuses.
		/// </summary>
		IntPtr id_getApiKey;
		[global::Android.Runtime.Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe string ApiKey {
			// Example: the first read finds id_getApiKey zero and looks up getApiKey with a
			// String-returning signature, while a second read skips that lookup.
			get {
				if (id_getApiKey == IntPtr.Zero)
					id_getApiKey = JNIEnv.GetMethodID (class_ref, "getApiKey", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, so the
				// conversion releases it instead of leaving it to the caller.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApiKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getApplicationContext;
#pragma warning disable 0169
		static Delegate GetGetApplicationContextHandler ()
		{
			if (cb_getApplicationContext == null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		/// <summary>
		/// Forwards the same way as n_GetApiKey.
		/// </summary>
		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Context back into a fresh local JNI handle for
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}
#pragma warning restore 0169

		IntPtr id_getApplicationContext;
		[global::Android.Runtime.Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe global::Android.Content.Context ApplicationContext {
			get {
				if (id_getApplicationContext == IntPtr.Zero)
					id_getApplicationContext = JNIEnv.GetMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
				// GetObject wraps the returned Java Context, and TransferLocalRef lets the wrapper
				// take over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getApplicationId;
#pragma warning disable 0169
		static Delegate GetGetApplicationIdHandler ()
		{
			if (cb_getApplicationId == null)
				cb_getApplicationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetApplicationId);
			return cb_getApplicationId;
		}

		/// <summary>
		/// The long result is a JNI primitive, so it goes back to Java without any handle
		/// conversion.
		/// </summary>
		static long n_GetApplicationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ApplicationId;
		}
#pragma warning restore 0169

		IntPtr id_getApplicationId;
		[global::Android.Runtime.Register ("getApplicationId", "()J", "GetGetApplicationIdHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe long ApplicationId {
			// The "()J" signature selects a no-argument Java method that returns a long.
			get {
				if (id_getApplicationId == IntPtr.Zero)
					id_getApplicationId = JNIEnv.GetMethodID (class_ref, "getApplicationId", "()J");
				// CallLongMethod returns that value directly as a 64-bit C# long.
				return JNIEnv.CallLongMethod (Handle, id_getApplicationId);
			}
		}

		static Delegate cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// As with n_GetApplicationId, a primitive boolean result needs no handle conversion.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		IntPtr id_isReady;
		[global::Android.Runtime.Register ("isReady", "()Z", "GetIsReadyHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe bool IsReady {
			// "()Z" is the JNI signature for a no-argument method returning boolean, read here
			// with CallBooleanMethod.
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
			}
		}

		static Delegate cb_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
#pragma warning disable 0169
		static Delegate GetAddEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler ()
		{
			if (cb_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_ == null)
				cb_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEventListener_Lcom_kongregate_android_api_KongregateEventListener_);
			return cb_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
		}

		/// <summary>
		/// The instance and the listener both arrive as references owned by the JNI caller, so each
		/// is wrapped with DoNotTransfer before the listener is passed to the managed
		/// AddEventListener.
		/// </summary>
		static void n_AddEventListener_Lcom_kongregate_android_api_KongregateEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sollenex.Android.Api.IKongregateEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddEventListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
		[global::Android.Runtime.Register ("addEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V", "GetAddEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe void AddEventListener (global::Com.Sollenex.Android.Api.IKongregateEventListener p0)
		{
			// As with the getters, the method ID is looked up only on the first call.
			if (id_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_ == IntPtr.Zero)
				id_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_ = JNIEnv.GetMethodID (class_ref, "addEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V");
			// The one-element argument array matches the single listener parameter in the
			// signature, and JValue carries p0 as the Java argument.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// The Java method returns void, so the call yields nothing back.
			JNIEnv.CallVoidMethod  (Handle, id_addEventListener_Lcom_kongregate_android_api_KongregateEventListener_, __args);
		}

		static Delegate cb_analytics;
#pragma warning disable 0169
		static Delegate GetAnalyticsHandler ()
		{
			if (cb_analytics == null)
				cb_analytics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Analytics);
			return cb_analytics;
		}

		/// <summary>
		/// Forwards to the managed Analytics and returns its result to Java as a new local handle.
		/// </summary>
		static IntPtr n_Analytics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Analytics ());
		}
#pragma warning restore 0169

		IntPtr id_analytics;
		[global::Android.Runtime.Register ("analytics", "()Lcom/kongregate/android/api/AnalyticsServices;", "GetAnalyticsHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe global::Com.Sollenex.Android.Api.IAnalyticsServices Analytics ()
		{
			if (id_analytics == IntPtr.Zero)
				id_analytics = JNIEnv.GetMethodID (class_ref, "analytics", "()Lcom/kongregate/android/api/AnalyticsServices;");
			// The returned object is wrapped as IAnalyticsServices, and TransferLocalRef makes the
			// wrapper own the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IAnalyticsServices> (JNIEnv.CallObjectMethod (Handle, id_analytics), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_mobile;
#pragma warning disable 0169
		static Delegate GetMobileHandler ()
		{
			if (cb_mobile == null)
				cb_mobile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Mobile);
			return cb_mobile;
		}

		/// <summary>
		/// Follows the same pattern as n_Analytics, this time for the mobile services object.
		/// </summary>
		static IntPtr n_Mobile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Mobile ());
		}
#pragma warning restore 0169

		IntPtr id_mobile;
		[global::Android.Runtime.Register ("mobile", "()Lcom/kongregate/android/api/MobileServices;", "GetMobileHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe global::Com.Sollenex.Android.Api.IMobileServices Mobile ()
		{
			if (id_mobile == IntPtr.Zero)
				id_mobile = JNIEnv.GetMethodID (class_ref, "mobile", "()Lcom/kongregate/android/api/MobileServices;");
			// Wraps the Java MobileServices result as IMobileServices and takes ownership of its
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMobileServices> (JNIEnv.CallObjectMethod (Handle, id_mobile), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_mtx;
#pragma warning disable 0169
		static Delegate GetMtxHandler ()
		{
			if (cb_mtx == null)
				cb_mtx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Mtx);
			return cb_mtx;
		}

		/// <summary>
		/// Follows the same pattern as n_Analytics for the object that Mtx returns.
		/// </summary>
		static IntPtr n_Mtx (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Mtx ());
		}
#pragma warning restore 0169

		IntPtr id_mtx;
		[global::Android.Runtime.Register ("mtx", "()Lcom/kongregate/android/api/MicrotransactionServices;", "GetMtxHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe global::Com.Sollenex.Android.Api.IMicrotransactionServices Mtx ()
		{
			if (id_mtx == IntPtr.Zero)
				id_mtx = JNIEnv.GetMethodID (class_ref, "mtx", "()Lcom/kongregate/android/api/MicrotransactionServices;");
			// The Java method is named mtx and returns MicrotransactionServices, which is wrapped
			// here as IMicrotransactionServices.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IMicrotransactionServices> (JNIEnv.CallObjectMethod (Handle, id_mtx), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onPause_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnPause_Landroid_content_Context_Handler ()
		{
			if (cb_onPause_Landroid_content_Context_ == null)
				cb_onPause_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPause_Landroid_content_Context_);
			return cb_onPause_Landroid_content_Context_;
		}

		/// <summary>
		/// Like the instance, the Context argument is borrowed from the caller, so both are wrapped
		/// with DoNotTransfer before OnPause is forwarded.
		/// </summary>
		static void n_OnPause_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPause (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPause_Landroid_content_Context_;
		[global::Android.Runtime.Register ("onPause", "(Landroid/content/Context;)V", "GetOnPause_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe void OnPause (global::Android.Content.Context p0)
		{
			if (id_onPause_Landroid_content_Context_ == IntPtr.Zero)
				id_onPause_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Landroid/content/Context;)V");
			// The single Context argument is packed the same way as the listener in
			// AddEventListener.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPause_Landroid_content_Context_, __args);
		}

		static Delegate cb_onResume_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnResume_Landroid_content_Context_Handler ()
		{
			if (cb_onResume_Landroid_content_Context_ == null)
				cb_onResume_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResume_Landroid_content_Context_);
			return cb_onResume_Landroid_content_Context_;
		}

		/// <summary>
		/// Mirrors n_OnPause_Landroid_content_Context_ but forwards to OnResume.
		/// </summary>
		static void n_OnResume_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResume (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResume_Landroid_content_Context_;
		[global::Android.Runtime.Register ("onResume", "(Landroid/content/Context;)V", "GetOnResume_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe void OnResume (global::Android.Content.Context p0)
		{
			// Uses the same lookup and call shape as OnPause with the name onResume; each method
			// keeps its own cached ID field.
			if (id_onResume_Landroid_content_Context_ == IntPtr.Zero)
				id_onResume_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Landroid/content/Context;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onResume_Landroid_content_Context_, __args);
		}

		static Delegate cb_pollEvents;
#pragma warning disable 0169
		static Delegate GetPollEventsHandler ()
		{
			if (cb_pollEvents == null)
				cb_pollEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PollEvents);
			return cb_pollEvents;
		}

		/// <summary>
		/// The managed IList&lt;string&gt; goes through JavaList&lt;string&gt;.ToLocalJniHandle, so
		/// Java receives a java.util.List handle.
		/// </summary>
		static IntPtr n_PollEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PollEvents ());
		}
#pragma warning restore 0169

		IntPtr id_pollEvents;
		[global::Android.Runtime.Register ("pollEvents", "()Ljava/util/List;", "GetPollEventsHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe global::System.Collections.Generic.IList<string> PollEvents ()
		{
			// The Java signature only says List, so the string element type is chosen on the
			// managed side.
			if (id_pollEvents == IntPtr.Zero)
				id_pollEvents = JNIEnv.GetMethodID (class_ref, "pollEvents", "()Ljava/util/List;");
			// JavaList<string>.FromJniHandle wraps the returned list and takes ownership of its
			// local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_pollEvents), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler ()
		{
			if (cb_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_ == null)
				cb_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveEventListener_Lcom_kongregate_android_api_KongregateEventListener_);
			return cb_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
		}

		/// <summary>
		/// Mirrors the add-listener entry point but forwards to RemoveEventListener.
		/// </summary>
		static void n_RemoveEventListener_Lcom_kongregate_android_api_KongregateEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sollenex.Android.Api.IKongregateEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEventListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_;
		[global::Android.Runtime.Register ("removeEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V", "GetRemoveEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe void RemoveEventListener (global::Com.Sollenex.Android.Api.IKongregateEventListener p0)
		{
			// Looks up removeEventListener with the same parameter signature as addEventListener,
			// and keeps a separate cached ID for it.
			if (id_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_ == IntPtr.Zero)
				id_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_ = JNIEnv.GetMethodID (class_ref, "removeEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeEventListener_Lcom_kongregate_android_api_KongregateEventListener_, __args);
		}

		static Delegate cb_services;
#pragma warning disable 0169
		static Delegate GetServicesHandler ()
		{
			if (cb_services == null)
				cb_services = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Services);
			return cb_services;
		}

		/// <summary>
		/// Follows the same forwarding pattern, here for Services.
		/// </summary>
		static IntPtr n_Services (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Services ());
		}
#pragma warning restore 0169

		IntPtr id_services;
		[global::Android.Runtime.Register ("services", "()Lcom/kongregate/android/api/KongregateServices;", "GetServicesHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe global::Com.Sollenex.Android.Api.IKongregateServices Services ()
		{
			if (id_services == IntPtr.Zero)
				id_services = JNIEnv.GetMethodID (class_ref, "services", "()Lcom/kongregate/android/api/KongregateServices;");
			// Wraps the Java KongregateServices result as IKongregateServices and takes ownership
			// of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateServices> (JNIEnv.CallObjectMethod (Handle, id_services), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_stats;
#pragma warning disable 0169
		static Delegate GetStatsHandler ()
		{
			if (cb_stats == null)
				cb_stats = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Stats);
			return cb_stats;
		}

		/// <summary>
		/// Follows the same forwarding pattern, here for Stats.
		/// </summary>
		static IntPtr n_Stats (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Api.IKongregateAPI __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Stats ());
		}
#pragma warning restore 0169

		IntPtr id_stats;
		[global::Android.Runtime.Register ("stats", "()Lcom/kongregate/android/api/StatServices;", "GetStatsHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		public unsafe global::Com.Sollenex.Android.Api.IStatServices Stats ()
		{
			if (id_stats == IntPtr.Zero)
				id_stats = JNIEnv.GetMethodID (class_ref, "stats", "()Lcom/kongregate/android/api/StatServices;");
			// Wraps the Java StatServices result as IStatServices in the same way.
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IStatServices> (JNIEnv.CallObjectMethod (Handle, id_stats), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps an existing handle as IKongregateAPI through the shared object lookup; transfer
		/// decides whether the returned wrapper takes over the reference.
		/// </summary>
		public static global::Com.Sollenex.Android.Api.IKongregateAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Api.IKongregateAPI> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any field of the wrapper is set, so a
		/// handle of the wrong class fails before a wrapper exists. The exception message names the
		/// handle's actual Java class next to KongregateAPI.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.kongregate.android.api.KongregateAPI"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base disposes the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset below, keeps a second Dispose from deleting
			// the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Once Validate passes, the object's runtime class is fetched as a local reference and
		/// promoted to a global one, so it outlives the current JNI frame for later method ID
		/// lookups.
		/// </summary>
		public IKongregateAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists, so it is
			// deleted at once rather than held until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the cached runtime class, paired with the managed type
		/// reported below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that pairs with ThresholdClass, which is this invoker rather than the
		/// interface it implements.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IKongregateAPIInvoker); }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='MobileServices']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/MobileServices")]
	public abstract class MobileServices {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='MobileServices']/field[@name='TARGET_FORUMS']"
		[global::Android.Runtime.Register ("TARGET_FORUMS")]
		public const string TargetForums = "forums";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='MobileServices']/field[@name='TARGET_HIGH_SCORES']"
		[global::Android.Runtime.Register ("TARGET_HIGH_SCORES")]
		public const string TargetHighScores = "high_scores";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='MobileServices']/field[@name='TARGET_MORE_GAMES']"
		[global::Android.Runtime.Register ("TARGET_MORE_GAMES")]
		public const string TargetMoreGames = "more_games";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='MobileServices']/field[@name='TARGET_SUPPORT']"
		[global::Android.Runtime.Register ("TARGET_SUPPORT")]
		public const string TargetSupport = "support";

		/// <summary>
		/// The internal constructor keeps code outside this assembly from deriving from the class.
		/// The class only holds the four target constants, each mapped by its Register attribute to
		/// the Java field of the same meaning.
		/// </summary>
		internal MobileServices () {}
	}

	/// <summary>
	/// An obsolete derived name for MobileServices, through which the inherited constants can still
	/// be reached.
	/// </summary>
	[global::System.Obsolete ("Use the 'MobileServices' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class MobileServicesConsts : MobileServices
	{
		/// <summary>
		/// The private constructor means nothing outside this class can instantiate it or derive
		/// from it.
		/// </summary>
		private MobileServicesConsts ()
		{
		}

	}
}
