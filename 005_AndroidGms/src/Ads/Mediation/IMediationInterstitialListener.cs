/*
 * Receives interstitial state changes from a mediation adapter. Every callback takes the
 * IMediationInterstitialAdapter reporting the event, so one listener can serve several adapters
 * and still tell them apart. The custom-event listeners differ here, since their callbacks carry
 * no source.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	/// <summary>
	/// This does not derive from ICustomEventListener. Its method names match, but each JNI
	/// signature adds the adapter argument, so the Java methods are distinct.
	/// </summary>
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialListener", "", "Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker")]
	public interface IMediationInterstitialListener : IJavaObject, IDisposable
	{
		[Register ("onAdClicked", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, GooglePlayServicesLib")]
		void OnAdClicked (IMediationInterstitialAdapter adapter);
		[Register ("onAdClosed", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, GooglePlayServicesLib")]
		void OnAdClosed (IMediationInterstitialAdapter adapter);

		/// <summary>
		/// The error is a plain Java int passed after the adapter, matching the
		/// (MediationInterstitialAdapter, I) signature. No error constants are declared here.
		/// </summary>
		[Register ("onAdFailedToLoad", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;I)V", "GetOnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_IHandler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, GooglePlayServicesLib")]
		void OnAdFailedToLoad (IMediationInterstitialAdapter adapter,
			int error);

		[Register ("onAdLeftApplication", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, GooglePlayServicesLib")]
		void OnAdLeftApplication (IMediationInterstitialAdapter adapter);
		/// <summary>
		/// Carries no View, unlike the custom-event banner listener's OnAdLoaded. Only the adapter
		/// is passed.
		/// </summary>
		[Register ("onAdLoaded", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, GooglePlayServicesLib")]
		void OnAdLoaded (IMediationInterstitialAdapter adapter);
		/// <summary>
		/// Like the other callbacks here, it returns void and takes only the reporting adapter.
		/// </summary>
		[Register ("onAdOpened", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V", "GetOnAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler:Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker, GooglePlayServicesLib")]
		void OnAdOpened (IMediationInterstitialAdapter adapter);
	}
}
