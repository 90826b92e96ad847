/*
 * Declares the top-level Java interface from which the other service interfaces in these files are
 * reached. Analytics, Mobile, Mtx, Services and Stats each return one of them. Java getters such
 * as getApiKey and isReady become read-only properties, with Register on each getter. OnPause and
 * OnResume pass an Android Context to Java. Events can reach the app through registered listener
 * objects or be fetched as strings with PollEvents.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateAPI']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/KongregateAPI", "", "Com.Kongregate.Android.Api.IKongregateAPIInvoker")]
	public interface IKongregateAPI : global::Android.Runtime.IJavaObject {
		string ApiKey {
			[global::Android.Runtime.Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")] get;
		}
		global::Android.Content.Context ApplicationContext {
			// The Java android.content.Context result is handed back as a managed Context wrapper.
			[global::Android.Runtime.Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")] get;
		}
		long ApplicationId {
			// J in the signature is a Java long, which matches the 64-bit managed long.
			[global::Android.Runtime.Register ("getApplicationId", "()J", "GetGetApplicationIdHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")] get;
		}
		bool IsReady {
			// The Java name keeps its is prefix while the property drops it. The runtime binds by
			// the Register name, not the property name.
			[global::Android.Runtime.Register ("isReady", "()Z", "GetIsReadyHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")] get;
		}

		/// <summary>
		/// Pairs with RemoveEventListener below. Both take the listener interface declared in
		/// KongregateEventListener.cs.
		/// </summary>
		[global::Android.Runtime.Register ("addEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V", "GetAddEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		void AddEventListener (global::Com.Sollenex.Android.Api.IKongregateEventListener p0);

		/// <summary>
		/// These five are methods rather than properties because their Java names carry no get
		/// prefix. Each returns a service interface declared in its own file.
		/// </summary>
		[global::Android.Runtime.Register ("analytics", "()Lcom/kongregate/android/api/AnalyticsServices;", "GetAnalyticsHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		global::Com.Sollenex.Android.Api.IAnalyticsServices Analytics ();

		[global::Android.Runtime.Register ("mobile", "()Lcom/kongregate/android/api/MobileServices;", "GetMobileHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		global::Com.Sollenex.Android.Api.IMobileServices Mobile ();

		[global::Android.Runtime.Register ("mtx", "()Lcom/kongregate/android/api/MicrotransactionServices;", "GetMtxHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		global::Com.Sollenex.Android.Api.IMicrotransactionServices Mtx ();

		/// <summary>
		/// OnPause and OnResume each pass their Context argument to the Java method of the same
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("onPause", "(Landroid/content/Context;)V", "GetOnPause_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		void OnPause (global::Android.Content.Context p0);

		[global::Android.Runtime.Register ("onResume", "(Landroid/content/Context;)V", "GetOnResume_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		void OnResume (global::Android.Content.Context p0);

		/// <summary>
		/// The Java java.util.List result is exposed as an IList&lt;string&gt;.
		/// </summary>
		[global::Android.Runtime.Register ("pollEvents", "()Ljava/util/List;", "GetPollEventsHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		global::System.Collections.Generic.IList<string> PollEvents ();

		[global::Android.Runtime.Register ("removeEventListener", "(Lcom/kongregate/android/api/KongregateEventListener;)V", "GetRemoveEventListener_Lcom_kongregate_android_api_KongregateEventListener_Handler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		void RemoveEventListener (global::Com.Sollenex.Android.Api.IKongregateEventListener p0);

		[global::Android.Runtime.Register ("services", "()Lcom/kongregate/android/api/KongregateServices;", "GetServicesHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		global::Com.Sollenex.Android.Api.IKongregateServices Services ();

		[global::Android.Runtime.Register ("stats", "()Lcom/kongregate/android/api/StatServices;", "GetStatsHandler:Com.Kongregate.Android.Api.IKongregateAPIInvoker, Kongregate_AndroidBinding")]
		global::Com.Sollenex.Android.Api.IStatServices Stats ();
	}
}
