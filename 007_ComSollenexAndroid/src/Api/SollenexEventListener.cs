using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexEventListener']"
	[Register ("com/sollenex/android/api/SollenexEventListener", "", "Com.Sollenex.Android.Api.ISollenexEventListenerInvoker")]
	public interface ISollenexEventListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexEventListener']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onEvent", "(Ljava/lang/String;)V", "GetOnEvent_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.ISollenexEventListenerInvoker, RaldaNex")]
		void OnEvent (string p0);
	}
}
