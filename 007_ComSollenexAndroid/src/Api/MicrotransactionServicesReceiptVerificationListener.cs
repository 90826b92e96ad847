using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MicrotransactionServices.ReceiptVerificationListener']"
	[Register ("com/sollenex/android/api/MicrotransactionServices$ReceiptVerificationListener", "", "Com.Sollenex.Android.Api.IMicrotransactionServicesReceiptVerificationListenerInvoker")]
	public interface IMicrotransactionServicesReceiptVerificationListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MicrotransactionServices.ReceiptVerificationListener']/method[@name='receiptVerificationComplete' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("receiptVerificationComplete", "(Z)V", "GetReceiptVerificationComplete_ZHandler:Com.Sollenex.Android.Api.IMicrotransactionServicesReceiptVerificationListenerInvoker, RaldaNex")]
		void ReceiptVerificationComplete (bool p0);
	}
}
