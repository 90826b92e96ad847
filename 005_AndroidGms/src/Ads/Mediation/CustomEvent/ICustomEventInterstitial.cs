/*
 * Extends the custom-event lifecycle contract for interstitial ads, with requesting and showing
 * split into two calls. The request supplies a context, a result listener, a server parameter
 * string, the request's targeting data and an extras bundle, while the show call takes nothing.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventInterstitial", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialInvoker")]
	public interface ICustomEventInterstitial : ICustomEvent, IJavaObject, IDisposable
	{
		/// <summary>
		/// Unlike the banner request, no AdSize is passed, and the JNI signature lists five
		/// parameters in this order.
		/// </summary>
		[Register ("requestInterstitialAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/customevent/CustomEventInterstitialListener;Ljava/lang/String;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V", "GetRequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventInterstitialListener_Ljava_lang_String_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialInvoker, GooglePlayServicesLib")]
		void RequestInterstitialAd (Android.Content.Context context,
			ICustomEventInterstitialListener listener, string serverParameter,
			IMediationAdRequest mediationAdRequest, Android.OS.Bundle customEventExtras);

		/// <summary>
		/// It takes no arguments, so anything it displays has to come from state the implementation
		/// keeps from the request.
		/// </summary>
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventInterstitialInvoker, GooglePlayServicesLib")]
		void ShowInterstitial ();
	}
}
