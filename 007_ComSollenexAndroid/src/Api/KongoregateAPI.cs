using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']"
	[Register ("com/sollenex/android/api/SollenexAPI", "", "Com.Sollenex.Android.Api.ISollenexAPIInvoker")]
	public interface ISollenexAPI : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='addEventListener' and count(parameter)=1 and parameter[1][@type='com.sollenex.android.api.SollenexEventListener']]"
		[Register ("addEventListener", "(Lcom/sollenex/android/api/SollenexEventListener;)V", "GetAddEventListener_Lcom_sollenex_android_api_SollenexEventListener_Handler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		void AddEventListener (ISollenexEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='analytics' and count(parameter)=0]"
		[Register ("analytics", "()Lcom/sollenex/android/api/AnalyticsServices;", "GetAnalyticsHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		IAnalyticsServices Analytics ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='mobile' and count(parameter)=0]"
		[Register ("mobile", "()Lcom/sollenex/android/api/MobileServices;", "GetMobileHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		IMobileServices Mobile ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='mtx' and count(parameter)=0]"
		[Register ("mtx", "()Lcom/sollenex/android/api/MicrotransactionServices;", "GetMtxHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		IMicrotransactionServices Mtx ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		void OnCreate (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		void OnDestroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='onLowMemory' and count(parameter)=0]"
		[Register ("onLowMemory", "()V", "GetOnLowMemoryHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		void OnLowMemory ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onPause", "(Landroid/content/Context;)V", "GetOnPause_Landroid_content_Context_Handler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		void OnPause (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onResume", "(Landroid/content/Context;)V", "GetOnResume_Landroid_content_Context_Handler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		void OnResume (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='pollEvents' and count(parameter)=0]"
		[Register ("pollEvents", "()Ljava/util/List;", "GetPollEventsHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		global::System.Collections.Generic.IList<string> PollEvents ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='removeEventListener' and count(parameter)=1 and parameter[1][@type='com.sollenex.android.api.SollenexEventListener']]"
		[Register ("removeEventListener", "(Lcom/sollenex/android/api/SollenexEventListener;)V", "GetRemoveEventListener_Lcom_sollenex_android_api_SollenexEventListener_Handler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		void RemoveEventListener (ISollenexEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='services' and count(parameter)=0]"
		[Register ("services", "()Lcom/sollenex/android/api/SollenexServices;", "GetServicesHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		ISollenexServices Services ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='stats' and count(parameter)=0]"
		[Register ("stats", "()Lcom/sollenex/android/api/StatServices;", "GetStatsHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
		IStatServices Stats ();

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/field[@name='applicationContext']/@type"
		global::Android.Content.Context ApplicationContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='getApplicationContext' and count(parameter)=0]"
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/field[@name='isReady']/@type"
		bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/field[@name='apiKey']/@type"
		string ApiKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='getApiKey' and count(parameter)=0]"
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/field[@name='applicationId']/@type"
		long ApplicationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexAPI']/method[@name='getApplicationId' and count(parameter)=0]"
			[Register ("getApplicationId", "()J", "GetGetApplicationIdHandler:Com.Sollenex.Android.Api.ISollenexAPIInvoker, RaldaNex")]
			get;
		}
	}
}
