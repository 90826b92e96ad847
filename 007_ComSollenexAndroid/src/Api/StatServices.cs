using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='StatServices']"
	[Register ("com/sollenex/android/api/StatServices", "", "Com.Sollenex.Android.Api.IStatServicesInvoker")]
	public interface IStatServices : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='StatServices']/method[@name='submit' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("submit", "(Ljava/lang/String;J)V", "GetSubmit_Ljava_lang_String_JHandler:Com.Sollenex.Android.Api.IStatServicesInvoker, RaldaNex")]
		void Submit (string p0, long p1);
	}
}
