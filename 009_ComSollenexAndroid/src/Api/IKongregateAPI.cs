/*
 * Binds the root Java API object. Its getters report a key string, the application Context, a
 * numeric application id and readiness, and five methods return the analytics, mobile,
 * microtransaction, user and stats service interfaces declared alongside. Each member is a JNI
 * call into the Java object behind the interface. Events reach C# either through a registered
 * IKongregateEventListener or through PollEvents. OnPause and OnResume pass an Android Context
 * across to Java.
 */
using System;
using Android.Runtime;
using Android.Content;
using System.Collections.Generic;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']"
	[Register ("com/kongregate/android/api/KongregateAPI", "", "Com.Kongregate.Android.Api.IKongregateAPIInvoker")]
	public interface IKongregateAPI : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		string ApiKey {
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

		Context ApplicationContext {
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

		/// <summary>
		/// J in the signature is a Java long, so the id fits C# long with no narrowing.
		/// </summary>
		long ApplicationId {
			[Register ("getApplicationId", "()J", "GetGetApplicationIdHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

		/// <summary>
		/// Each access reads the Java isReady boolean. Nothing in this interface waits for it to
		/// become true.
		/// </summary>
		bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

		[Register ("addEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V", "GetAddEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		void AddEventListener (global::Com.Sollenex.Android.Api.IKongregateEventListener p0);

		/// <summary>
		/// These accessors are bound as methods, so each use is a separate JNI call. The returned
		/// wrapper implements IDisposable and can be kept and reused.
		/// </summary>
		[Register ("analytics", "()Lcom/kongregate/android/api/AnalyticsServices;", "GetAnalyticsHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		global::Com.Sollenex.Android.Api.IAnalyticsServices Analytics ();

		[Register ("mobile", "()Lcom/kongregate/android/api/MobileServices;", "GetMobileHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		global::Com.Sollenex.Android.Api.IMobileServices Mobile ();

		[Register ("mtx", "()Lcom/kongregate/android/api/MicrotransactionServices;", "GetMtxHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		global::Com.Sollenex.Android.Api.IMicrotransactionServices Mtx ();

		[Register ("onPause", "(Landroid/content/Context;)V", "GetOnPause_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		void OnPause (global::Android.Content.Context p0);

		[Register ("onResume", "(Landroid/content/Context;)V", "GetOnResume_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		void OnResume (global::Android.Content.Context p0);

		/// <summary>
		/// The java.util.List result is exposed as IList&lt;string&gt;, and each element is a Java
		/// string converted to C#.
		/// </summary>
		[Register ("pollEvents", "()Ljava/util/List;", "GetPollEventsHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		IList<string> PollEvents ();

		/// <summary>
		/// This takes the same listener type as AddEventListener. A C# implementation needs a Java
		/// peer for either call to reach the Java side.
		/// </summary>
		[Register ("removeEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V", "GetRemoveEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		void RemoveEventListener (global::Com.Sollenex.Android.Api.IKongregateEventListener p0);

		[Register ("services", "()Lcom/kongregate/android/api/KongregateServices;", "GetServicesHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		global::Com.Sollenex.Android.Api.IKongregateServices Services ();

		[Register ("stats", "()Lcom/kongregate/android/api/StatServices;", "GetStatsHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, KongregateAndroidEDGEBinding")]
		global::Com.Sollenex.Android.Api.IStatServices Stats ();

	}
}
