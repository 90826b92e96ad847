/*
 * Receives each in-app purchase request as an IInAppPurchase, whose product ID and resolution
 * recorders the implementation can then use.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.purchase
{
	[Register ("com/google/android/gms/ads/purchase/InAppPurchaseListener", "", "Android.Gms.Ads.purchase.IInAppPurchaseListenerInvoker")]
	public interface IInAppPurchaseListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The only callback, returning void per its JNI signature.
		/// </summary>
		[Register ("onInAppPurchaseRequested", "(Lcom/google/android/gms/ads/purchase/InAppPurchase;)V", "GetOnInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_Handler:Android.Gms.Ads.purchase.IInAppPurchaseListenerInvoker, GooglePlayServicesLib")]
		void OnInAppPurchaseRequested (IInAppPurchase inAppPurchase);
	}
}
