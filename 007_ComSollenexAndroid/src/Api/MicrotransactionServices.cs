using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MicrotransactionServices']"
	[Register ("com/sollenex/android/api/MicrotransactionServices", "", "Com.Sollenex.Android.Api.IMicrotransactionServicesInvoker")]
	public interface IMicrotransactionServices : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MicrotransactionServices']/method[@name='hasItem' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasItem", "(Ljava/lang/String;)Z", "GetHasItem_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IMicrotransactionServicesInvoker, RaldaNex")]
		bool HasItem (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MicrotransactionServices']/method[@name='receiptVerificationStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("receiptVerificationStatus", "(Ljava/lang/String;)Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationStatus;", "GetReceiptVerificationStatus_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IMicrotransactionServicesInvoker, RaldaNex")]
		[Obsolete ("deprecated")]
		MicrotransactionServicesReceiptVerificationStatus ReceiptVerificationStatus (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MicrotransactionServices']/method[@name='requestUserItemList' and count(parameter)=0]"
		[Register ("requestUserItemList", "()V", "GetRequestUserItemListHandler:Com.Sollenex.Android.Api.IMicrotransactionServicesInvoker, RaldaNex")]
		void RequestUserItemList ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MicrotransactionServices']/method[@name='verifyTransaction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("verifyTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetVerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Sollenex.Android.Api.IMicrotransactionServicesInvoker, RaldaNex")]
		void VerifyTransaction (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='MicrotransactionServices']/method[@name='verifyTransaction' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.sollenex.android.api.MicrotransactionServices.ReceiptVerificationListener']]"
		[Register ("verifyTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/sollenex/android/api/MicrotransactionServices$ReceiptVerificationListener;)V", "GetVerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_sollenex_android_api_MicrotransactionServices_ReceiptVerificationListener_Handler:Com.Sollenex.Android.Api.IMicrotransactionServicesInvoker, RaldaNex")]
		[Obsolete ("deprecated")]
		void VerifyTransaction (string p0, string p1, string p2, IMicrotransactionServicesReceiptVerificationListener p3);
	}
}
