/*
 * Declares a Java interface whose first three methods each take an Android Context. Two of them
 * open or close a window, and one returns an android.view.View. A fourth, deprecated method takes
 * a single String.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='MobileServices']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/MobileServices", "", "Com.Kongregate.Android.Api.IMobileServicesInvoker")]
	public interface IMobileServices : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("closeKongregateWindow", "(Landroid/content/Context;)V", "GetCloseKongregateWindow_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IMobileServicesInvoker, Kongregate_AndroidBinding")]
		
		void CloseKongregateWindow (global::Android.Content.Context p0);

		/// <summary>
		/// The returned android.view.View arrives as a managed View wrapper over the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("getButton", "(Landroid/content/Context;)Landroid/view/View;", "GetGetButton_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IMobileServicesInvoker, Kongregate_AndroidBinding")]
		
		global::Android.Views.View GetButton (global::Android.Content.Context p0);

		[global::Android.Runtime.Register ("openKongregateWindow", "(Landroid/content/Context;)V", "GetOpenKongregateWindow_Landroid_content_Context_Handler:Com.Kongregate.Android.Api.IMobileServicesInvoker, Kongregate_AndroidBinding")]
		
		void OpenKongregateWindow (global::Android.Content.Context p0);

		/// <summary>
		/// Obsolete makes managed callers see a build warning. The analytics interface also
		/// declares a trackPurchase with the same one-String signature.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;)V", "GetTrackPurchase_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IMobileServicesInvoker, Kongregate_AndroidBinding")]
		
		void TrackPurchase (string p0);
	}
}
