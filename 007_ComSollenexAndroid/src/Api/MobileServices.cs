using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MobileServices']"
	[Register ("com/sollenex/android/api/MobileServices", "", "Com.Sollenex.Android.Api.IMobileServicesInvoker")]
	public interface IMobileServices : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MobileServices']/method[@name='closeSollenexWindow' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("closeSollenexWindow", "(Landroid/content/Context;)V", "GetCloseSollenexWindow_Landroid_content_Context_Handler:Com.Sollenex.Android.Api.IMobileServicesInvoker, RaldaNex")]
		void CloseSollenexWindow (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MobileServices']/method[@name='getButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getButton", "(Landroid/content/Context;)Landroid/view/View;", "GetGetButton_Landroid_content_Context_Handler:Com.Sollenex.Android.Api.IMobileServicesInvoker, RaldaNex")]
		global::Android.Views.View GetButton (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MobileServices']/method[@name='openSollenexWindow' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("openSollenexWindow", "(Landroid/content/Context;)V", "GetOpenSollenexWindow_Landroid_content_Context_Handler:Com.Sollenex.Android.Api.IMobileServicesInvoker, RaldaNex")]
		void OpenSollenexWindow (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MobileServices']/method[@name='openSollenexWindow' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("openSollenexWindow", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOpenSollenexWindow_Landroid_content_Context_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IMobileServicesInvoker, RaldaNex")]
		void OpenSollenexWindow (global::Android.Content.Context p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MobileServices']/method[@name='trackPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("trackPurchase", "(Ljava/lang/String;)V", "GetTrackPurchase_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IMobileServicesInvoker, RaldaNex")]
		[Obsolete ("deprecated")]
		void TrackPurchase (string p0);
	}
}
