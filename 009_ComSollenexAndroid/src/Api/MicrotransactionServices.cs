/*
 * Binds item and purchase checks. HasItem returns a boolean for an item string, and
 * RequestUserItemList returns nothing. ReceiptVerificationStatus returns a status object for a
 * string. VerifyTransaction sends three strings, and its four-argument overload adds a listener
 * whose ReceiptVerificationComplete receives a boolean from the Java side.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='MicrotransactionServices']"
	[Register ("com/kongregate/android/api/MicrotransactionServices", "", "Com.Kongregate.Android.Api.IMicrotransactionServicesInvoker")]
	public interface IMicrotransactionServices : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		[global::Android.Runtime.Register ("hasItem", "(Ljava/lang/String;)Z", "GetHasItem_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IMicrotransactionServicesInvoker, KongregateAndroidEDGEBinding")]
		bool HasItem (string p0);

		/// <summary>
		/// Returns the nested Java type MicrotransactionServices$ReceiptVerificationStatus, bound
		/// as the C# class MicrotransactionServicesReceiptVerificationStatus.
		/// </summary>
		[global::Android.Runtime.Register ("receiptVerificationStatus", "(Ljava/lang/String;)Lcom/kongregate/android/api/MicrotransactionServices$ReceiptVerificationStatus;", "GetReceiptVerificationStatus_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IMicrotransactionServicesInvoker, KongregateAndroidEDGEBinding")]
		global::Com.Sollenex.Android.Api.MicrotransactionServicesReceiptVerificationStatus ReceiptVerificationStatus (string p0);

		/// <summary>
		/// The ()V signature means this call returns nothing, so any item list has to arrive by
		/// another route.
		/// </summary>
		[global::Android.Runtime.Register ("requestUserItemList", "()V", "GetRequestUserItemListHandler:Com.Kongregate.Android.Api.IMicrotransactionServicesInvoker, KongregateAndroidEDGEBinding")]
		void RequestUserItemList ();

		[global::Android.Runtime.Register ("verifyTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetVerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Kongregate.Android.Api.IMicrotransactionServicesInvoker, KongregateAndroidEDGEBinding")]
		void VerifyTransaction (string p0, string p1, string p2);

		/// <summary>
		/// This differs from the three-string form only by the fourth parameter. The listener
		/// passed in needs a Java peer so Java can call it back.
		/// </summary>
		[global::Android.Runtime.Register ("verifyTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/kongregate/android/api/MicrotransactionServices$ReceiptVerificationListener;)V", "GetVerifyTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_kongregate_android_api_MicrotransactionServices_ReceiptVerificationListener_Handler:Com.Kongregate.Android.Api.IMicrotransactionServicesInvoker, KongregateAndroidEDGEBinding")]
		void VerifyTransaction (string p0, string p1, string p2, global::Com.Sollenex.Android.Api.IMicrotransactionServicesReceiptVerificationListener p3);

	}
}
