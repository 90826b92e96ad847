/*
 * Lets app code take part in a Play Store purchase from an ad. It is asked whether a product ID is
 * valid and is handed the finished outcome as an IInAppPurchaseResult.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.purchase
{
	[Register ("com/google/android/gms/ads/purchase/PlayStorePurchaseListener", "", "Android.Gms.Ads.purchase.IPlayStorePurchaseListenerInvoker")]
	public interface IPlayStorePurchaseListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Returns a Java boolean (Z), and the product ID is its only input.
		/// </summary>
		[Register ("isValidPurchase", "(Ljava/lang/String;)Z", "GetIsValidPurchase_Ljava_lang_String_Handler:Android.Gms.Ads.purchase.IPlayStorePurchaseListenerInvoker, GooglePlayServicesLib")]
		bool IsValidPurchase (string productId);
		[Register ("onInAppPurchaseFinished", "(Lcom/google/android/gms/ads/purchase/InAppPurchaseResult;)V", "GetOnInAppPurchaseFinished_Lcom_google_android_gms_ads_purchase_InAppPurchaseResult_Handler:Android.Gms.Ads.purchase.IPlayStorePurchaseListenerInvoker, GooglePlayServicesLib")]
		void OnInAppPurchaseFinished (IInAppPurchaseResult inAppPurchaseResult);
	}
}
