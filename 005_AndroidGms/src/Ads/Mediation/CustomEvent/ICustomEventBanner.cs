/*
 * Extends the custom-event lifecycle contract with a single banner request call. The Java side
 * passes a context, a listener to report results to, a server parameter string, the ad size, the
 * request's targeting data and an extras bundle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.CustomEvent
{
	[Register ("com/google/android/gms/ads/mediation/customevent/CustomEventBanner", "", "Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerInvoker")]
	public interface ICustomEventBanner : ICustomEvent, IJavaObject, IDisposable
	{
		/// <summary>
		/// The C# parameter order mirrors the JNI signature: Context, listener, String, AdSize,
		/// MediationAdRequest, Bundle. The two must change together.
		/// </summary>
		[Register ("requestBannerAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/customevent/CustomEventBannerListener;Ljava/lang/String;Lcom/google/android/gms/ads/AdSize;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V", "GetRequestBannerAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_customevent_CustomEventBannerListener_Ljava_lang_String_Lcom_google_android_gms_ads_AdSize_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler:Android.Gms.Ads.Mediation.CustomEvent.ICustomEventBannerInvoker, GooglePlayServicesLib")]
		void RequestBannerAd (Android.Content.Context context, ICustomEventBannerListener listener,
			string serverParameter, AdSize size, IMediationAdRequest mediationAdRequest,
			Android.OS.Bundle customEventExtras);
	}
}
