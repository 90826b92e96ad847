/*
 * Declares the callback handed to the four-argument VerifyTransaction. Java calls
 * receiptVerificationComplete with one boolean, signature (Z)V, and the C# implementation receives
 * it as the bool argument of ReceiptVerificationComplete.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='MicrotransactionServices.ReceiptVerificationListener']"
	[Register ("com/kongregate/android/api/MicrotransactionServices$ReceiptVerificationListener", "", "Com.Kongregate.Android.Api.IMicrotransactionServicesReceiptVerificationListenerInvoker")]
	public interface IMicrotransactionServicesReceiptVerificationListener : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		[global::Android.Runtime.Register ("receiptVerificationComplete", "(Z)V", "GetReceiptVerificationComplete_ZHandler:Com.Kongregate.Android.Api.IMicrotransactionServicesReceiptVerificationListenerInvoker, KongregateAndroidEDGEBinding")]
		void ReceiptVerificationComplete (bool p0);

	}
}
