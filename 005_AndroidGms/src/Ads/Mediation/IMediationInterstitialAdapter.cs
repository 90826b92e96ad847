/*
 * Extends the mediation adapter lifecycle for interstitial ads with a request call and a separate
 * show call that takes no arguments.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialAdapter", "", "Android.Gms.Ads.Mediation.IMediationInterstitialAdapterInvoker")]
	public interface IMediationInterstitialAdapter : IMediationAdapter, IJavaObject, IDisposable
	{
		/// <summary>
		/// As in the banner adapter, server parameters come as a Bundle, not a string, and there is
		/// no AdSize. The two Bundle parameters are distinguished only by position.
		/// </summary>
		[Register ("requestInterstitialAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationInterstitialListener;Landroid/os/Bundle;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V", "GetRequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialAdapterInvoker, GooglePlayServicesLib")]
		void RequestInterstitialAd (Android.Content.Context context,
			IMediationInterstitialListener listener, Android.OS.Bundle serverParameters,
			IMediationAdRequest mediationAdRequest, Android.OS.Bundle mediationExtras);

		/// <summary>
		/// It takes nothing, so it can only act on what the implementation kept from the request.
		/// </summary>
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Android.Gms.Ads.Mediation.IMediationInterstitialAdapterInvoker, GooglePlayServicesLib")]
		void ShowInterstitial ();
	}
}
