/*
 * Binds Java calls for a window and a button, each taking an Android Context. GetButton returns an
 * android.view.View bound as Android.Views.View, and OpenKongregateWindow has a second form with
 * an extra string. The one-string TrackPurchase is marked obsolete, while IAnalyticsServices
 * declares trackPurchase overloads with the same and wider signatures.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Views;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='MobileServices']"
	[Register ("com/kongregate/android/api/MobileServices", "", "Com.Kongregate.Android.Api.IMobileServicesInvoker")]
	public interface IMobileServices : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		[global::Android.Runtime.Register ("closeKongregateWindow", "(Landroid/content/Context;)V", "GetCloseKongregateWindow_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IMobileServicesInvoker, KongregateAndroidEDGEBinding")]
		void CloseKongregateWindow (global::Android.Content.Context p0);

		/// <summary>
		/// The Java View comes back wrapped as Android.Views.View, so it can be added to a view
		/// group like any other view.
		/// </summary>
		[global::Android.Runtime.Register ("getButton", "(Landroid/content/Context;)Landroid/view/View;", "GetGetButton_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IMobileServicesInvoker, KongregateAndroidEDGEBinding")]
		global::Android.Views.View GetButton (global::Android.Content.Context p0);

		[global::Android.Runtime.Register ("openKongregateWindow", "(Landroid/content/Context;)V", "GetOpenKongregateWindow_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IMobileServicesInvoker, KongregateAndroidEDGEBinding")]
		void OpenKongregateWindow (global::Android.Content.Context p0);

		/// <summary>
		/// This has the same Java name as the Context-only form, and the added java.lang.String
		/// selects this overload by its signature.
		/// </summary>
		[global::Android.Runtime.Register ("openKongregateWindow", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOpenKongregateWindow_Landroid_content_Context_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IMobileServicesInvoker, KongregateAndroidEDGEBinding")]
		void OpenKongregateWindow (global::Android.Content.Context p0, string p1);

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;)V", "GetTrackPurchase_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IMobileServicesInvoker, KongregateAndroidEDGEBinding")]
		void TrackPurchase (string p0);

	}
}
