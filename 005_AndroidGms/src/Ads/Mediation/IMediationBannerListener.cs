/*
 * Declares the managed form of a Java listener with six callbacks that report a banner adapter's
 * ad events. Each callback receives the adapter, and onAdFailedToLoad also receives an int error
 * code. The Register attributes tie the interface and each method to its Java name and JNI
 * signature. They also name the static handler in IMediationBannerListenerInvoker that incoming
 * Java calls are routed to.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	/// <summary>
	/// The third argument names the invoker type, which wraps a Java object implementing this
	/// interface when no managed peer exists for it.
	/// </summary>
	[Register ("com/google/android/gms/ads/mediation/MediationBannerListener", "", "Android.Gms.Ads.Mediation.IMediationBannerListenerInvoker")]
	public interface IMediationBannerListener : IJavaObject, IDisposable
	{
		[Register ("onAdClicked", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V", "GetOnAdClicked_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler:Android.Gms.Ads.Mediation.IMediationBannerListenerInvoker, GooglePlayServicesLib")]
		void OnAdClicked (IMediationBannerAdapter adapter);
		[Register ("onAdClosed", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V", "GetOnAdClosed_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler:Android.Gms.Ads.Mediation.IMediationBannerListenerInvoker, GooglePlayServicesLib")]
		void OnAdClosed (IMediationBannerAdapter adapter);

		[Register ("onAdFailedToLoad", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;I)V", "GetOnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_IHandler:Android.Gms.Ads.Mediation.IMediationBannerListenerInvoker, GooglePlayServicesLib")]
		void OnAdFailedToLoad (IMediationBannerAdapter adapter,
			int error);

		[Register ("onAdLeftApplication", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V", "GetOnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler:Android.Gms.Ads.Mediation.IMediationBannerListenerInvoker, GooglePlayServicesLib")]
		void OnAdLeftApplication (IMediationBannerAdapter adapter);
		[Register ("onAdLoaded", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V", "GetOnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler:Android.Gms.Ads.Mediation.IMediationBannerListenerInvoker, GooglePlayServicesLib")]
		void OnAdLoaded (IMediationBannerAdapter adapter);
		[Register ("onAdOpened", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdapter;)V", "GetOnAdOpened_Lcom_google_android_gms_ads_mediation_MediationBannerAdapter_Handler:Android.Gms.Ads.Mediation.IMediationBannerListenerInvoker, GooglePlayServicesLib")]
		void OnAdOpened (IMediationBannerAdapter adapter);
	}
}
