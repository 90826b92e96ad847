/*
 * Connects the Java AppIndexApi interface to .NET in both directions. Managed callers use View and
 * ViewEnd. Each one looks up its Java method ID on first use, packs its arguments into a JValue
 * array, calls the method on the wrapped handle with CallObjectMethod, and wraps the returned
 * local reference as an IPendingResult. Going the other way, each Get…Handler method lazily builds
 * a delegate around a static n_ callback. That callback unwraps the raw JNI handles, calls the
 * managed implementation and hands back a local handle to its result. The constructor checks the
 * handle and keeps a global reference to the object's runtime class, which the method lookups use
 * and Dispose frees.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.AppIndexing
{
	[Register ("com/google/android/gms/appindexing/AppIndexApi", DoNotGenerateAcw=true)]
	internal class IAppIndexApiInvoker : Java.Lang.Object, IAppIndexApi
	{
		/// <summary>
		/// Looked up once, when the type initializes, and shared by every instance. Only Validate
		/// reads it, to check that incoming handles implement the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/appindexing/AppIndexApi");

		/// <summary>
		/// Global reference to the concrete runtime class of this particular Java object, not the
		/// interface. Method IDs are resolved against it. Each instance owns its own copy, and
		/// Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into an IAppIndexApi through the generic Java.Lang.Object.GetObject.
		/// transfer says whether the resulting wrapper takes over the JNI reference.
		/// </summary>
		public static IAppIndexApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IAppIndexApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, before the base constructor sees the
		/// handle. A Java object that does not implement the interface therefore throws
		/// InvalidCastException, naming its real class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.appindexing.AppIndexApi"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips the delete instead of
		/// freeing the same global reference twice. The object handle is released afterwards by the
		/// base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so the View and ViewEnd calls made later can still use
		/// it, and then the local one is dropped.
		/// </summary>
		public IAppIndexApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAppIndexApiInvoker); }
		}

		/// <summary>
		/// Cache for the delegate built from the Intent overload's n_View callback. It stays null
		/// until the handler is first requested.
		/// </summary>
		static Delegate cb_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_View (Intent overload) with JNINativeWrapper.CreateDelegate on the first request
		/// and returns the same delegate on every later request. The Func has eight IntPtr inputs
		/// (env, this and six arguments) and an IntPtr return.
		/// </summary>
		static Delegate GetView_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_Handler ()
		{
			if (cb_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ == null)
				cb_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_View_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_));
			return cb_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback entry for the Java view with an Intent. Every incoming handle is taken with
		/// DoNotTransfer because the caller keeps ownership. title becomes a .NET string and
		/// outLinks becomes a JavaList over the Java list. The managed result is returned as a new
		/// local JNI handle.
		/// </summary>
		static IntPtr n_View_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_activity, IntPtr native_viewIntent, IntPtr native_title, IntPtr native_webUrl, IntPtr native_outLinks)
		{
			IAppIndexApi __this = Java.Lang.Object.GetObject<IAppIndexApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity activity = Java.Lang.Object.GetObject<Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent viewIntent = Java.Lang.Object.GetObject<Android.Content.Intent> (native_viewIntent, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri webUrl = Java.Lang.Object.GetObject<Android.Net.Uri> (native_webUrl, JniHandleOwnership.DoNotTransfer);
			IList<AppIndexApiAppIndexingLink> outLinks = JavaList<AppIndexApiAppIndexingLink>.FromJniHandle (native_outLinks, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.View (apiClient, activity, viewIntent, title, webUrl, outLinks));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID, because it is resolved from this instance's class_ref.
		/// IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_;
		/// <summary>
		/// The signature string picks the Java view overload whose third parameter is an Intent.
		/// Only title and outLinks need explicit conversion to new local references. The other
		/// arguments are Java.Lang.Object wrappers that JValue takes directly.
		/// </summary>
		public Android.Gms.Common.Apis.IPendingResult View (Android.Gms.Common.Apis.IGoogleApiClient apiClient, Android.App.Activity activity, Android.Content.Intent viewIntent, string title, Android.Net.Uri webUrl, IList<AppIndexApiAppIndexingLink> outLinks)
		{
			if (id_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ == IntPtr.Zero)
				id_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "view", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Landroid/content/Intent;Ljava/lang/String;Landroid/net/Uri;Ljava/util/List;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_outLinks = JavaList<AppIndexApiAppIndexingLink>.ToLocalJniHandle (outLinks);
			JValue[] __args = new JValue[] {
				new JValue (apiClient),
				new JValue (activity),
				new JValue (viewIntent),
				new JValue (native_title),
				new JValue (webUrl),
				new JValue (native_outLinks),
			};
			// TransferLocalRef lets the returned IPendingResult wrapper take ownership of the
			// local reference that CallObjectMethod returned.
			Android.Gms.Common.Apis.IPendingResult __ret = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// The two temporary local references created for the call are released only after the
			// Java call has returned, because Java reads them during the call.
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_outLinks);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Uri overload of view's callback, filled on the first handler
		/// request.
		/// </summary>
		static Delegate cb_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the Intent handler, but it wraps the callback whose third argument
		/// is a Uri.
		/// </summary>
		static Delegate GetView_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_Handler ()
		{
			if (cb_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ == null)
				cb_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_View_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_));
			return cb_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors the Intent callback, except that the third handle is unwrapped as an
		/// Android.Net.Uri and passed on as appIndexingUrl.
		/// </summary>
		static IntPtr n_View_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_activity, IntPtr native_appIndexingUrl, IntPtr native_title, IntPtr native_webUrl, IntPtr native_outLinks)
		{
			IAppIndexApi __this = Java.Lang.Object.GetObject<IAppIndexApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity activity = Java.Lang.Object.GetObject<Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri appIndexingUrl = Java.Lang.Object.GetObject<Android.Net.Uri> (native_appIndexingUrl, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri webUrl = Java.Lang.Object.GetObject<Android.Net.Uri> (native_webUrl, JniHandleOwnership.DoNotTransfer);
			IList<AppIndexApiAppIndexingLink> outLinks = JavaList<AppIndexApiAppIndexingLink>.FromJniHandle (native_outLinks, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.View (apiClient, activity, appIndexingUrl, title, webUrl, outLinks));
			return __ret;
		}

		/// <summary>
		/// Separate cached ID, because the Uri overload has a different JNI signature from the
		/// Intent overload.
		/// </summary>
		IntPtr id_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_;
		/// <summary>
		/// The third JNI parameter type, Landroid/net/Uri;, selects this Java overload. The rest of
		/// the marshaling matches the Intent version.
		/// </summary>
		public Android.Gms.Common.Apis.IPendingResult View (Android.Gms.Common.Apis.IGoogleApiClient apiClient, Android.App.Activity activity, Android.Net.Uri appIndexingUrl, string title, Android.Net.Uri webUrl, IList<AppIndexApiAppIndexingLink> outLinks)
		{
			if (id_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ == IntPtr.Zero)
				id_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "view", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Landroid/net/Uri;Ljava/lang/String;Landroid/net/Uri;Ljava/util/List;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_outLinks = JavaList<AppIndexApiAppIndexingLink>.ToLocalJniHandle (outLinks);
			JValue[] __args = new JValue[] {
				new JValue (apiClient),
				new JValue (activity),
				new JValue (appIndexingUrl),
				new JValue (native_title),
				new JValue (webUrl),
				new JValue (native_outLinks),
			};
			// Same ownership hand-off as the Intent overload: the returned reference now belongs
			// to the wrapper.
			Android.Gms.Common.Apis.IPendingResult __ret = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_view_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Ljava_lang_String_Landroid_net_Uri_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the title string and list references made for this call.
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_outLinks);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for viewEnd with an Intent.
		/// </summary>
		static Delegate cb_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has five IntPtr inputs (env, this, three arguments) and an IntPtr return.
		/// </summary>
		static Delegate GetViewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_Handler ()
		{
			if (cb_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_ == null)
				cb_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_ViewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_));
			return cb_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Borrows all three argument handles, calls the managed ViewEnd with the Intent, and
		/// returns a local handle to the result.
		/// </summary>
		static IntPtr n_ViewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_activity, IntPtr native_viewIntent)
		{
			IAppIndexApi __this = Java.Lang.Object.GetObject<IAppIndexApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity activity = Java.Lang.Object.GetObject<Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent viewIntent = Java.Lang.Object.GetObject<Android.Content.Intent> (native_viewIntent, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ViewEnd (apiClient, activity, viewIntent));
			return __ret;
		}

		IntPtr id_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_;
		/// <summary>
		/// No strings or lists are involved, so no temporary local references are created and none
		/// need deleting after the call.
		/// </summary>
		public Android.Gms.Common.Apis.IPendingResult ViewEnd (Android.Gms.Common.Apis.IGoogleApiClient apiClient, Android.App.Activity activity, Android.Content.Intent viewIntent)
		{
			if (id_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
				id_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "viewEnd", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Landroid/content/Intent;)Lcom/google/android/gms/common/api/PendingResult;");
			JValue[] __args = new JValue[] {
				new JValue (apiClient),
				new JValue (activity),
				new JValue (viewIntent),
			};
			Android.Gms.Common.Apis.IPendingResult __ret = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for viewEnd with a Uri.
		/// </summary>
		static Delegate cb_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Uri viewEnd delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetViewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_Handler ()
		{
			if (cb_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_ == null)
				cb_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_ViewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_));
			return cb_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the Intent viewEnd callback, except that the third handle is unwrapped as a Uri.
		/// </summary>
		static IntPtr n_ViewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_activity, IntPtr native_appIndexingUrl)
		{
			IAppIndexApi __this = Java.Lang.Object.GetObject<IAppIndexApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Common.Apis.IGoogleApiClient apiClient = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity activity = Java.Lang.Object.GetObject<Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			Android.Net.Uri appIndexingUrl = Java.Lang.Object.GetObject<Android.Net.Uri> (native_appIndexingUrl, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ViewEnd (apiClient, activity, appIndexingUrl));
			return __ret;
		}

		IntPtr id_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_;
		/// <summary>
		/// The Uri in the signature string selects this Java overload. All three arguments go into
		/// JValue without conversion.
		/// </summary>
		public Android.Gms.Common.Apis.IPendingResult ViewEnd (Android.Gms.Common.Apis.IGoogleApiClient apiClient, Android.App.Activity activity, Android.Net.Uri appIndexingUrl)
		{
			if (id_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_ == IntPtr.Zero)
				id_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "viewEnd", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/app/Activity;Landroid/net/Uri;)Lcom/google/android/gms/common/api/PendingResult;");
			JValue[] __args = new JValue[] {
				new JValue (apiClient),
				new JValue (activity),
				new JValue (appIndexingUrl),
			};
			Android.Gms.Common.Apis.IPendingResult __ret = Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (Handle, id_viewEnd_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_app_Activity_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
